/*
 * Message that carries a deleted object of type T; sender and target default to null when omitted.
 */
using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages
{
    public class DataObjectDeleted<T> : GenericMessage<T>
    {
        public DataObjectDeleted(T content, object sender = null, object target = null)
            : base(sender, target, content)
        {

        }
    }
}
