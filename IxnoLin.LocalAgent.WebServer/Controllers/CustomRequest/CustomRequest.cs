/*
 * Base type of the actions Execute dispatches; Run produces the reply object.
 */
namespace IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest
{
    public abstract class CustomRequest
    {
        public abstract IViewModelResponse Run();
    }
}
