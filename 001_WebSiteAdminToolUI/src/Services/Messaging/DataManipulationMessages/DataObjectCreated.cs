/*
 * Carries a created entity as Content; sender and target are optional and default to null.
 */
using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages
{
    public class DataObjectCreated<T> : GenericMessage<T>
    {
        public DataObjectCreated(T content, object sender = null, object target = null) : base(sender, target, content) { }
    }
}
