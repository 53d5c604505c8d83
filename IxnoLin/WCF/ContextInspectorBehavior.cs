using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.CodeDom.Compiler;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace IxnoLin.WCF
{
    /// <summary>
    /// Provides support for Context processing on both client and service sides. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ContextInspectorBehavior : Attribute, IDispatchMessageInspector, IClientMessageInspector, IEndpointBehavior, IServiceBehavior
    {

        /// <summary>
        /// Gets the current context from the context locator.
        /// </summary>
        /// <value>The current context.</value>
        protected virtual IContext CurrentContext { get { return ContextLocator.Current; } }
        

        /// <summary>
        /// Processes reqeust from client on the service side.
        /// Extracts context attributes from reqest header and 
        /// seeds the incoming context instance with values.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="channel">The channel.</param>
        /// <param name="instanceContext">The instance context.</param>
        /// <returns></returns>
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            IContext incomingContext = null;
            var headerIndex = request.Headers.FindHeader("context-header", "bi");
            if (headerIndex >= 0)
                incomingContext = request.Headers.GetHeader<ContextHeader>(headerIndex);
            
            // seed incoming context
            if (incomingContext != null)
            {
                OperationContext.Current.IncomingMessageProperties.Add("ContextHeader", incomingContext);
            }
            
            return null;
        }

        /// <summary>
        /// Processes reply to client on service side.
        /// </summary>
        /// <param name="reply">The reply.</param>
        /// <param name="correlationState">State of the correlation.</param>
        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            
        }

        /// <summary>
        /// Processes request on client proxy side.
        /// Places outgoging context in the header of request message.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="channel">The channel.</param>
        /// <returns></returns>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // grab current context http://social.msdn.microsoft.com/Forums/en-US/wcf/thread/6847cbb1-10ea-44dd-94d2-096a519995b7
            IContext ctx = CurrentContext;
            ContextHeader contextHeader = new ContextHeader { 
                ContextId = ctx.ContextId, UserId = ctx.UserId, ClientId = ctx.ClientId 
            };

            MessageHeader<ContextHeader> messageHeader = new MessageHeader<ContextHeader>(contextHeader);

            var h = messageHeader.GetUntypedHeader("context-header", "bi");
            request.Headers.Add(h);

            return null;

        }

        /// <summary>
        /// Processes reply from service on the proxy/client side.
        /// </summary>
        /// <param name="reply">The reply.</param>
        /// <param name="correlationState">State of the correlation.</param>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // we arn't really expecting to do anythign with context on our way back.
        }

        /// <summary>
        /// Applies the behavior.
        /// </summary>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="endpointDispatcher">The endpoint dispatcher.</param>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            var channelDispatcher = endpointDispatcher.ChannelDispatcher;
            if (channelDispatcher == null) return;
            // Only this endpoint's own: each endpoint that shares the listener applies the behavior itself.
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        /// <summary>
        /// Applies the client behavior.
        /// </summary>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="clientRuntime">The client runtime.</param>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        /// <summary>
        /// Validates the specified endpoint.
        /// </summary>
        /// <param name="endpoint">The endpoint.</param>
        public void Validate(ServiceEndpoint endpoint)
        {
        }

        /// <summary>
        /// Adds the binding parameters.
        /// </summary>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="bindingParameters">The binding parameters.</param>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Validates the specified service description.
        /// </summary>
        /// <param name="serviceDescription">The service description.</param>
        /// <param name="serviceHostBase">The service host base.</param>
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        /// <summary>
        /// Adds the binding parameters.
        /// </summary>
        /// <param name="serviceDescription">The service description.</param>
        /// <param name="serviceHostBase">The service host base.</param>
        /// <param name="endpoints">The endpoints.</param>
        /// <param name="bindingParameters">The binding parameters.</param>
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }



        /// <summary>
        /// Applies the dispatch behavior.
        /// </summary>
        /// <param name="serviceDescription">The service description.</param>
        /// <param name="serviceHostBase">The service host base.</param>
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
            {
                foreach (EndpointDispatcher endpointDispatcher in channelDispatcher.Endpoints)
                {
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
                }
            }
        }
    }
}
