// Stand-in for SQL Server's Entity Framework provider services: commands carry the command tree
// (MemoryCommand) instead of SQL, and the provider manifest names the store types the model's
// store schema uses.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Xml;

namespace WebSiteAdminTool.Stubs.MemoryStore
{
    public sealed class MemoryProviderServices : DbProviderServices
    {
        public static readonly MemoryProviderServices Instance = new MemoryProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(new MemoryCommand(commandTree));
        }

        /// <summary>
        /// The token is fixed and the connection is never read, whereas SQL Server's provider
        /// derives the token from the server version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return MemoryProviderManifest.Token; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return new MemoryProviderManifest(); }
    }

    public sealed class MemoryProviderManifest : DbXmlEnabledProviderManifest
    {
        public const string Token = "1.0";

        private const string Manifest =
@"<ProviderManifest Namespace='MemoryStore' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'>
  <Types>
    <Type Name='uniqueidentifier' PrimitiveTypeKind='Guid' />
    <Type Name='nvarchar' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='4000' DefaultValue='4000' Constant='false' />
        <Unicode DefaultValue='true' Constant='true' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='ntext' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength DefaultValue='1073741823' Constant='true' />
        <Unicode DefaultValue='true' Constant='true' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='bit' PrimitiveTypeKind='Boolean' />
    <Type Name='int' PrimitiveTypeKind='Int32' />
    <Type Name='datetime' PrimitiveTypeKind='DateTime'>
      <FacetDescriptions>
        <Precision DefaultValue='3' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='image' PrimitiveTypeKind='Binary'>
      <FacetDescriptions>
        <MaxLength DefaultValue='2147483647' Constant='true' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public MemoryProviderManifest() : base(XmlReader.Create(new StringReader(Manifest))) { }

        /// <summary>
        /// Store facets are dropped: strings come back Unicode, variable-length and unbounded, and
        /// datetimes come back without precision, unlike SQL Server's manifest, which keeps them.
        /// </summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            PrimitiveType edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (edmType.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(edmType, true, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(edmType, false);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edmType, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmType);
            }
        }

        /// <summary>
        /// All strings become nvarchar and all binaries image, whatever their facets, and kinds
        /// such as Decimal or Int64 throw; SQL Server's manifest chooses by facet and maps those
        /// kinds.
        /// </summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            string name;
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Guid: name = "uniqueidentifier"; break;
                case PrimitiveTypeKind.String: name = "nvarchar"; break;
                case PrimitiveTypeKind.Boolean: name = "bit"; break;
                case PrimitiveTypeKind.Int32: name = "int"; break;
                case PrimitiveTypeKind.DateTime: name = "datetime"; break;
                case PrimitiveTypeKind.Binary: name = "image"; break;
                default: throw new NotSupportedException("The store has no type for " + edmType.EdmType.Name + ".");
            }
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException("The store holds no schema information.");
        }
    }
}
