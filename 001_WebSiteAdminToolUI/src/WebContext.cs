using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WebSiteAdminTool.UI
{
    /// <summary>
    /// Client context for WCF RIA Services application services.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        public WebContext()
            : base()
        {
        }

        /// <summary>
        /// Gets the context instance shared by the application.
        /// </summary>
        public static new WebContext Current
        {
            get
            {
                // The cast assumes the shared context was created as a WebContext.
                return (WebContext)WebContextBase.Current;
            }
        }
    }
}
