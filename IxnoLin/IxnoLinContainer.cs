using CommonServiceLocator;

namespace IxnoLin
{
    /// <summary>
    /// The program-wide service locator, set once by the program at start.
    /// </summary>
    public static class IxnoLinContainer
    {
        public static IServiceLocator Current { get; set; }
    }
}
