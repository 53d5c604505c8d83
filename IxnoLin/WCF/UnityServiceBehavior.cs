/*
 * When the host applies dispatch behaviors, replaces the instance provider of every endpoint whose
 * contract is not IMetadataExchange with a UnityInstanceProvider built from the locator given to
 * the constructor, so service objects for those endpoints come from the locator.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using CommonServiceLocator;
using System.Linq;

namespace IxnoLin.WCF
{
    public class UnityServiceBehavior : IServiceBehavior
    {
        private readonly IServiceLocator _serviceLocator;

        public UnityServiceBehavior(IServiceLocator serviceLocator)
        {
            _serviceLocator = serviceLocator;
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters) { }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase) { }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
            {
                foreach (var endpointDispatcher in channelDispatcher.Endpoints)
                {
                    // The check compares the contract name string only, so a metadata endpoint
                    // keeps WCF's default instance provider.
                    if (endpointDispatcher.ContractName != "IMetadataExchange") // Dont override the IMetadataExchange
                    {
                        var contractName = endpointDispatcher.ContractName;
                        // First throws InvalidOperationException if no description endpoint has a
                        // contract with this name; if several share it, the first one's contract
                        // type is used.
                        var serviceEndpoint =
                            serviceDescription.Endpoints.First(e => e.Contract.Name == contractName);
                         // The locator is asked for the contract type, so it needs a registration
                         // for that type itself, not only for the service class.
                         endpointDispatcher.DispatchRuntime.InstanceProvider =  new UnityInstanceProvider(_serviceLocator, serviceEndpoint.Contract.ContractType);
                    }
                }
            }
        }
    }
}
