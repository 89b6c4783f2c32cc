/*
 * Wraps a newly selected item in an MVVM Light generic message, with an optional sender and
 * target.
 */
using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Messaging
{
    public class SelectedItemChangedMessage<T> : GenericMessage<T>
    {
        public SelectedItemChangedMessage(T content, object sender = null, object target = null) : base(sender, target, content) { }
    }
}
