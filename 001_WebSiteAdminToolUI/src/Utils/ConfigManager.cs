/*
 * Reports the application mode from MVVM Light's static design-mode flag: Design inside a
 * designer, otherwise RunTime. Testing is never returned here.
 */
using GalaSoft.MvvmLight;
using WebSiteAdminTool.Common.Utils;

namespace WebSiteAdminTool.UI.Utils
{
    public static class ConfigManager
    {
        public static Constants.ApplicationModes ApplicationMode
        {
            get
            {
                if (ViewModelBase.IsInDesignModeStatic)
                    return Constants.ApplicationModes.Design;
                else
                    return Constants.ApplicationModes.RunTime;
            }
        }
    }
}
