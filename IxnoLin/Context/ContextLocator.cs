namespace IxnoLin
{
    /// <summary>
    /// The current context: the IContext registered with the program-wide locator.
    /// </summary>
    public static class ContextLocator
    {
        public static IContext Current
        {
            get { return IxnoLinContainer.Current.GetInstance<IContext>(); }
        }
    }
}
