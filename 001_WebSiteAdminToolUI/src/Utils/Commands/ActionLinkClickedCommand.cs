/*
 * Command for action links; the enabled argument defaults to false, so links start disabled.
 */
using System;

namespace WebSiteAdminTool.UI.Utils.Commands
{
    public class ActionLinkClickedCommand : GenericCommand
    {
        public ActionLinkClickedCommand(Action<object> handler, bool enabled = false) : base(handler, false) 
        {
            IsEnabled = enabled;
        }
    }
}
