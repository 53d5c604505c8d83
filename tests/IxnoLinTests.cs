/*
 * Hosts a WCF service through UnityServiceHost, which builds Caller from the Unity container, and
 * calls it over HTTP to check that the service reads the caller's ids through WcfContext. The
 * container holds a context set with 3 and 5, and ContextInspectorBehavior is added to both the
 * host and the client. With the behavior on both ends, the reply carries user 5 and client 3.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using IxnoLin;
using IxnoLin.Context.WCF;
using IxnoLin.LocalAgent;
using IxnoLin.WCF;
using Unity;
using Unity.ServiceLocation;
using Xunit;

namespace Backend.Tests
{
    [ServiceContract]
    public interface ICaller
    {
        [OperationContract]
        string WhoCalls();
    }

    /// <summary>
    /// A service with no default constructor: only the locator can build it.
    /// </summary>
    public class Caller : ICaller
    {
        private readonly string _greeting;

        public Caller(string greeting)
        {
            _greeting = greeting;
        }

        public string WhoCalls()
        {
            var context = new WcfContext();
            return _greeting + " user " + context.UserId + " of client " + context.ClientId;
        }
    }

    public class IxnoLinTests
    {
        [Fact]
        public void A_service_built_by_the_locator_reads_the_callers_context()
        {
            var container = new UnityContainer();
            var context = new Context();
            context.Set(3, 5);
            container.RegisterInstance<IContext>(context);
            container.RegisterInstance<ICaller>(new Caller("Hello"));
            var locator = new UnityServiceLocator(container);
            // Current is static, so it keeps this locator for the rest of the run.
            IxnoLinContainer.Current = locator;

            // A free port keeps this host from clashing with other listeners.
            var address = new Uri("http://localhost:" + Program.FreePort() + "/caller");
            var host = new UnityServiceHost(locator, typeof(Caller), address);
            host.AddServiceEndpoint(typeof(ICaller), new BasicHttpBinding(), "");
            host.Description.Behaviors.Add(new ContextInspectorBehavior());
            // The locator builds the services of the host's own endpoints: no help page.
            host.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            host.Open();
            try
            {
                var factory = new ChannelFactory<ICaller>(new BasicHttpBinding(), new EndpointAddress(address));
                factory.Endpoint.EndpointBehaviors.Add(new ContextInspectorBehavior());

                // The greeting proves the instance came from the container, and the ids prove the
                // context reached the service.
                Assert.Equal("Hello user 5 of client 3", factory.CreateChannel().WhoCalls());
                factory.Close();
            }
            finally
            {
                // Closing in finally releases the port even when an assert fails.
                host.Close();
            }
        }
    }
}
