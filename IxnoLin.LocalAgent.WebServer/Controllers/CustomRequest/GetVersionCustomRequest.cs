/*
 * Answers the "getversion" action with the entry assembly's version, the same value
 * BackupController.GetVersion returns, as a Version string.
 */
using System.Reflection;

namespace IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest
{
    public class GetVersionCustomRequest : CustomRequest
    {
        public override IViewModelResponse Run()
        {
            return new GetVersionCustomResponse
            {
                Version = Assembly.GetEntryAssembly().GetName().Version.ToString()
            };
        }
    }

    public class GetVersionCustomResponse : IViewModelResponse
    {
        public string Version { get; set; }
    }
}
