/*
 * Looks up a Style in the application resources by key; an entry that is not a Style yields null.
 */
using System.Windows;

namespace WebSiteAdminTool.UI.Utils
{
    public static class StyleHelper
    {
        public static Style GetApplicationStyle(string styleKey)
        {
            return Application.Current.Resources[styleKey] as Style;
        }
    }
}
