/*
 * Defines a generic message that carries an updated object of type T. It hands its content,
 * optional sender and optional target to the MvvmLight GenericMessage base.
 */
using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Messaging.DataManipulationMessages
{
    public class DataObjectUpdated<T> : GenericMessage<T>
    {
       
        public DataObjectUpdated(T content, object sender = null, object target = null)
            : base(sender, target, content)
        {

        }
    }
}
