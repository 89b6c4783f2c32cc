using System.ComponentModel;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Reflection;
using WebSiteAdminTool.Common.Interfaces;

namespace WebSiteAdminTool.UI.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Returns the names of the public static fields of T; for an enum these are its member
        /// names, in declaration order.
        /// </summary>
        public static string[] GetNames<T>()
        {
            List<String> names = new List<string>();
            FieldInfo [] fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach(FieldInfo fieldInfo in fields)
            {
                names.Add(fieldInfo.Name);
            }
            return names.ToArray();
        }

        public static IEnumerable<T> GetValues<T>()
        {
            List<T> values = new List<T>();
            Type enumType = typeof(T);
            foreach(FieldInfo fieldInfo in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Only meaningful for enum types; for other types Enum.Parse throws.
                values.Add((T)Enum.Parse(enumType, fieldInfo.Name, false));
            }
            return values.ToArray();
        }

        /// <summary>
        /// To check is a Service Call is completed successfully or not
        /// </summary>
        /// <param name="e">AsyncCompletedEventArgs - WCF operation callback argument</param>
        /// <returns>bool - TRUE if the call completed successfully</returns>
        public static bool IsServiceCallSuccessfull(this AsyncCompletedEventArgs e)
        {
            // A cancelled call counts as failed even when no error was set.
            return (!e.Cancelled && null == e.Error);
        }

        /// <summary>
        /// The index of the item whose Id equals the given item's, or -1: items are matched by Id,
        /// not by reference.
        /// </summary>
        public static int IndexOfId<T>(this IList<T> items, T item) where T : IIdentifiable
        {
            if (null != item && null != item.Id)
            {
                for (int index = 0; index < items.Count; index++)
                {
                    if (item.Id.Equals(items[index].Id))
                        return index;
                }
            }
            return -1;
        }
    }
}
