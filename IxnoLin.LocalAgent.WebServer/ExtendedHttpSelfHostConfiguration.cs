using System;
using System.ServiceModel.Channels;
using System.Web.Http.SelfHost;
using System.Web.Http.SelfHost.Channels;

namespace IxnoLin.LocalAgent.WebServer
{
    public sealed class ExtendedHttpSelfHostConfiguration : HttpSelfHostConfiguration
    {
        public ExtendedHttpSelfHostConfiguration(string baseAddress) : base(baseAddress)
        {
        }

        public ExtendedHttpSelfHostConfiguration(Uri baseAddress) : base(baseAddress)
        {
        }

        protected override BindingParameterCollection OnConfigureBinding(HttpBinding httpBinding)
        {
            // The lowercase check makes the scheme test case-insensitive. Only https addresses
            // switch the binding to transport security, and other addresses keep the default mode.
            if (BaseAddress.ToString().ToLower().Contains("https://"))
            {
                httpBinding.Security.Mode = HttpBindingSecurityMode.Transport;
            }
            return base.OnConfigureBinding(httpBinding);
        }
    }
}
