namespace IxnoLin.LocalAgent.WebServer.Controllers
{
    /// <summary>
    /// What a custom request answers; ActionController hands it back as the viewModel.
    /// </summary>
    public interface IViewModelResponse
    {
    }
}
