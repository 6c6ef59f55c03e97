/*
 * Application-wide web context whose Current property returns the base class's current instance,
 * cast to this sealed type.
 */
namespace SQLDocuments {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    public sealed partial class WebContext : WebContextBase {
        public WebContext() {
        }
        /// <summary>
        /// Gets the current instance of the WebContext.
        /// </summary>
        public static new WebContext Current {
            get {
                // A direct cast, so a current instance of another WebContextBase type throws
                // InvalidCastException, while a null instance returns null.
                return ((WebContext)(WebContextBase.Current));
            }
        }
    }
}
