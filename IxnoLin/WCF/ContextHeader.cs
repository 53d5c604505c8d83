using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace IxnoLin.WCF
{
    /// <summary>
    /// Only DataMember properties are serialized, and renaming one changes its wire name.
    /// Implementing IContext matches the cast WcfContext applies to the message property.
    /// </summary>
    [DataContract]
    public class ContextHeader : IContext
    {

        /// <summary>
        /// Gets or sets the context id.
        /// </summary>
        /// <value>The context id.</value>
        [DataMember]
        public Guid ContextId { get; set; }

        /// <summary>
        /// Gets or sets the client id.
        /// </summary>
        /// <value>The client id.</value>
        [DataMember]
        public Nullable<int> ClientId { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        [DataMember]
        public Nullable<int> UserId { get; set; }

    }
}
