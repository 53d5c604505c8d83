/*
 * Gives WCF dispatch a service object for each request by asking the stored service locator for
 * the contract type, not by constructing the service class itself.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.ServiceModel.Channels;
using CommonServiceLocator;
using System.Linq.Expressions;

namespace IxnoLin.WCF
{
    public class UnityInstanceProvider : IInstanceProvider
    {
        private readonly IServiceLocator _serviceLocator;
        private readonly Type _contractType;

        public UnityInstanceProvider(IServiceLocator serviceLocator, Type contractType)
        {
            _serviceLocator = serviceLocator;
            _contractType = contractType;
        }

        public object GetInstance(InstanceContext instanceContext)
        {
            // Both overloads resolve the same way, because the message is never read, so null is
            // passed through.
            return GetInstance(instanceContext, null);
        }

        public object GetInstance(InstanceContext instanceContext, Message message)
        {
            return _serviceLocator.GetInstance(_contractType);
        }

        /// <summary>
        /// Left empty, so instances from the locator are neither disposed nor handed back here.
        /// </summary>
        public void ReleaseInstance(InstanceContext instanceContext, object instance)
        {
        }
    }
}
