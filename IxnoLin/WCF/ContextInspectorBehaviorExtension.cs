using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.CodeDom.Compiler;

namespace IxnoLin.WCF
{
    /// <summary>
    /// Lets configuration register ContextInspectorBehavior; BehaviorType and CreateBehavior must
    /// name the same type.
    /// </summary>
    public class ContextInspectorBehaviorExtension : BehaviorExtensionElement
    {

        /// <summary>
        /// Creates a behavior extension based on the current
        /// configuration settings.
        /// </summary>
        /// <returns>
        /// The behavior extension.
        /// </returns>
        protected override object CreateBehavior()
        {
            // A new behavior each call; no configuration values are passed in.
            return new ContextInspectorBehavior();
        }

        /// <value>The type of the behavior.</value>
        public override Type BehaviorType
        {
            get
            {
                return typeof(ContextInspectorBehavior);
            }
        }
    }
}
