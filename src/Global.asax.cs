/*
 * Lets WCF configuration attach IncomingMessageLogger to a service. Once this element type is
 * registered as a behavior extension, WCF reads BehaviorType to learn which behavior the element
 * describes and calls CreateBehavior to get the instance it applies.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
namespace fenroVel
{
    public class CustomBehaviorExtensionElement : BehaviorExtensionElement
    {
        
        // override the CreateBehavior method from BehaviorExtensionElement class
        protected override object CreateBehavior()
        {
            
            // Returns a new instance on each call, so the places the configuration applies it
            // share no behavior object.
            return new IncomingMessageLogger();
            
        }
        // specify the Type of the Custom Endpoint Behavior
        public override Type BehaviorType
        {
            // Must name the same type that CreateBehavior returns.
            get { return typeof(IncomingMessageLogger); }
        }
    }
}
