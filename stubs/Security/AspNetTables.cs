// Part of the stand-ins for SqlMembershipProvider and SqlRoleProvider: reads and writes the
// aspnet_* tables of the in-memory store (MemoryDatabase) that stands in for SQL Server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WebSiteAdminTool.Stubs.MemoryStore;

namespace WebSiteAdminTool.Stubs.Security
{
    internal static class AspNetTables
    {
        /// <summary>
        /// The rows of a table that are not deleted; call under a lock of MemoryDatabase.Data.
        /// </summary>
        public static IEnumerable<DataRow> Rows(string table)
        {
            return MemoryDatabase.Table(table).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        /// <summary>
        /// The id of the named application; its row is made on first use when create is set.
        /// </summary>
        public static Guid? ApplicationId(string applicationName, bool create)
        {
            DataRow row = Rows("aspnet_Applications").FirstOrDefault(r => Same(r, "LoweredApplicationName", applicationName));
            if (row != null)
                return (Guid)row["ApplicationId"];
            if (!create)
                return null;

            Guid id = Guid.NewGuid();
            Add("aspnet_Applications", new Dictionary<string, object> {
                { "ApplicationName", applicationName }, { "LoweredApplicationName", applicationName.ToLowerInvariant() },
                { "ApplicationId", id } });
            return id;
        }

        /// <summary>
        /// Compares a lowered-name column with a name, as the lowered columns are meant to be used.
        /// </summary>
        public static bool Same(DataRow row, string loweredColumn, string name)
        {
            return name != null && (string)row[loweredColumn] == name.ToLowerInvariant();
        }

        /// <summary>
        /// Adds a row with the given column values; the other columns stay null.
        /// </summary>
        public static DataRow Add(string table, IDictionary<string, object> values)
        {
            DataTable t = MemoryDatabase.Table(table);
            DataRow row = t.NewRow();
            foreach (KeyValuePair<string, object> value in values)
                row[value.Key] = value.Value ?? DBNull.Value;
            t.Rows.Add(row);
            return row;
        }
    }
}
