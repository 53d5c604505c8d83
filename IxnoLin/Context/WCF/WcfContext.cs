using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace IxnoLin.Context.WCF
{

    /// <summary>
    /// Specialized IContext for WCF.
    /// </summary>
    public class WcfContext : IContext
    {

        /// <summary>
        /// Gets a unique id for the context instance.
        /// </summary>
        /// <value>The context id.</value>
        public Guid ContextId
        {
            get
            {
                object obj;
                // Looked up on every access, not cached, so values follow the current operation;
                // outside a service operation OperationContext.Current is null and this throws.
                OperationContext.Current.IncomingMessageProperties.TryGetValue("ContextHeader", out obj);
                // A missing property gives Guid.Empty; a value that is not an IContext throws.
                return (obj == null ? Guid.Empty : ((IContext)obj).ContextId);
            }
        }

        /// <summary>
        /// Gets the client id.
        /// </summary>
        /// <value>The client id.</value>
        public Nullable<int> ClientId
        {
            get
            {
                object obj;
                OperationContext.Current.IncomingMessageProperties.TryGetValue("ContextHeader", out obj);
                // A missing property gives null, not zero.
                return (obj == null ? null : ((IContext)obj).ClientId);
            }
        }

        /// <summary>
        /// Gets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public Nullable<int> UserId
        {
            get
            {
                object obj;
                OperationContext.Current.IncomingMessageProperties.TryGetValue("ContextHeader", out obj);
                return (obj == null ? null : ((IContext)obj).UserId);
            }
        }

    }
}
