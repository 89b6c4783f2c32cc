/*
 * Requests a back navigation; MainViewModel steps back only when the content is true.
 */
using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Navigation.Messages
{
    public class NavigateBackMessage<T> : GenericMessage<T>
    {
        public NavigateBackMessage(T content, object sender = null, object target = null) : base(sender, target, content){}
    }
}
