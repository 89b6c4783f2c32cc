// Stand-in for the SQL Server database: one DataTable per entity set of the model's store schema
// (SSDL), kept in memory for the life of the process.
using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Linq;

namespace WebSiteAdminTool.Stubs.MemoryStore
{
    public static class MemoryDatabase
    {
        /// <summary>
        /// The tables; lock it while reading or writing them.
        /// </summary>
        public static readonly DataSet Data = new DataSet("memory");

        /// <summary>
        /// Makes sure the tables of the store schema named by an Entity Framework connection string
        /// exist.
        /// </summary>
        public static void Open(string entityConnectionString)
        {
            using (EntityConnection connection = new EntityConnection(entityConnectionString))
            {
                foreach (EntityContainer container in connection.GetMetadataWorkspace().GetItems<EntityContainer>(DataSpace.SSpace))
                    foreach (EntitySet set in container.BaseEntitySets.OfType<EntitySet>())
                        Table(set);
            }
        }

        /// <summary>
        /// The table of a store entity set, made from its columns and key on first use.
        /// </summary>
        public static DataTable Table(EntitySetBase set)
        {
            string name = set.MetadataProperties.Where(p => p.Name == "Table").Select(p => p.Value as string).FirstOrDefault() ?? set.Name;
            lock (Data)
            {
                if (Data.Tables.Contains(name))
                    return Data.Tables[name];

                DataTable result = new DataTable(name);
                foreach (EdmProperty property in ((EntityType)set.ElementType).Properties)
                {
                    DataColumn column = result.Columns.Add(property.Name, ((PrimitiveType)property.TypeUsage.EdmType).ClrEquivalentType);
                    column.AllowDBNull = property.Nullable;
                }
                result.PrimaryKey = set.ElementType.KeyMembers.Select(k => result.Columns[k.Name]).ToArray();
                Data.Tables.Add(result);
                result.AcceptChanges();
                return result;
            }
        }

        /// <summary>
        /// A table by name, once its store schema is open.
        /// </summary>
        public static DataTable Table(string name)
        {
            if (!Data.Tables.Contains(name))
                throw new InvalidOperationException("The table " + name + " is not open.");
            return Data.Tables[name];
        }
    }
}
