/*
 * Service host that keeps a service locator and, while opening, puts a UnityServiceBehavior built
 * from it into the description, so the dispatcher gets its service instances from the locator.
 */
using System;
using System.ServiceModel;
using CommonServiceLocator;

namespace IxnoLin.WCF
{
    public class UnityServiceHost : ServiceHost
    {
        private readonly IServiceLocator _serviceLocator;

        public UnityServiceHost(IServiceLocator serviceLocator, Type serviceType, params Uri[] baseAddresses)
            : base(serviceType, baseAddresses)
        {
            _serviceLocator = serviceLocator;
        }


        /// <summary>
        /// The behavior is added before the host opens, since opening applies the behaviors.
        /// </summary>
        protected override void OnOpen(TimeSpan timeout)
        {
            // The behavior collection is keyed by type and throws on a second entry of one type,
            // so an existing UnityServiceBehavior is kept.
            if (Description.Behaviors.Find<UnityServiceBehavior>() == null)
            {
                Description.Behaviors.Add(new UnityServiceBehavior(_serviceLocator));
            }
            base.OnOpen(timeout);
        }
    }
}
