// Stand-in for SQL Server's ADO.NET provider: the factory of the in-memory store. Registered under
// system.data/DbProviderFactories with its own invariant name, it hands Entity Framework its
// DbProviderServices through IServiceProvider.
using System;
using System.Data.Common;
using System.Reflection;

namespace WebSiteAdminTool.Stubs.MemoryStore
{
    public sealed class MemoryProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly MemoryProviderFactory Instance = new MemoryProviderFactory();

        private static Assembly _schemaAssembly;

        /// <summary>
        /// Mono's System.Data.Entity ships without its schema files; EntityFramework 6's assembly holds
        /// them under the same resource names, so resource lookups for them are answered from it.
        /// </summary>
        static MemoryProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
            {
                if (!e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
                    return null;
                if (_schemaAssembly == null)
                    _schemaAssembly = Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
                return _schemaAssembly;
            };
        }

        private MemoryProviderFactory() { }

        public override DbConnection CreateConnection() { return new MemoryConnection(); }

        public override DbCommand CreateCommand() { return new MemoryCommand(); }

        public override DbParameter CreateParameter() { return new MemoryParameter(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? MemoryProviderServices.Instance : null;
        }
    }
}
