/*
 * Carries a page Uri to navigation listeners; the constraint allows only Uri or a subclass as
 * content.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Navigation.Messages
{
    public class NavigationMessage<T> : GenericMessage<T> where T : Uri
    {
        public NavigationMessage(T content, object sender = null, object target = null)
            : base(sender, target, content)
        {
        }
    }
}
