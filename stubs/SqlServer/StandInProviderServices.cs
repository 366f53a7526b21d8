// Stand-in for SQL Server: the Entity Framework provider services and manifest. Command trees are
// turned into MariaDB SQL by SqlGenerator.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Xml;

namespace SqlServerStandIn
{
    internal sealed class StandInProviderServices : DbProviderServices
    {
        internal static readonly StandInProviderServices Instance = new StandInProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(SqlGenerator.Generate(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // SqlProviderServices derives the token from the connected server's version. This stub
            // answers "2008" for every connection without opening it.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // The token is ignored. Every call builds a new manifest from the embedded
            // ProviderManifest.xml, where SqlProviderServices picks a manifest for each token.
            return new StandInManifest();
        }
    }

    internal sealed class StandInManifest : DbXmlEnabledProviderManifest
    {
        internal StandInManifest()
            : base(XmlReader.Create(typeof(StandInManifest).Assembly.GetManifestResourceStream("SqlServerStandIn.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (name)
            {
                case "nvarchar":
                case "varchar":
                    int? length = MaxLength(storeType);
                    return length.HasValue
                        ? TypeUsage.CreateStringTypeUsage(edm, name == "nvarchar", false, length.Value)
                        : TypeUsage.CreateStringTypeUsage(edm, name == "nvarchar", false);
                case "varbinary":
                    int? size = MaxLength(storeType);
                    return size.HasValue ? TypeUsage.CreateBinaryTypeUsage(edm, false, size.Value) : TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "decimal":
                    return TypeUsage.CreateDecimalTypeUsage(edm, (byte)storeType.Facets["Precision"].Value, (byte)storeType.Facets["Scale"].Value);
                case "datetime":
                    return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = (PrimitiveType)edmType.EdmType;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Default("bit");
                case PrimitiveTypeKind.Byte: return Default("tinyint");
                case PrimitiveTypeKind.Int16: return Default("smallint");
                case PrimitiveTypeKind.Int32: return Default("int");
                case PrimitiveTypeKind.Int64: return Default("bigint");
                case PrimitiveTypeKind.Single: return Default("real");
                case PrimitiveTypeKind.Double: return Default("float");
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(StoreTypeNameToStorePrimitiveType["datetime"], null);
                case PrimitiveTypeKind.Decimal:
                    Facet precision, scale;
                    edmType.Facets.TryGetValue("Precision", false, out precision);
                    edmType.Facets.TryGetValue("Scale", false, out scale);
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["decimal"],
                        precision != null && precision.Value != null ? (byte)precision.Value : (byte)18,
                        scale != null && scale.Value != null ? (byte)scale.Value : (byte)0);
                case PrimitiveTypeKind.String:
                    Facet unicode;
                    bool isUnicode = !edmType.Facets.TryGetValue("Unicode", false, out unicode) || unicode.Value == null || (bool)unicode.Value;
                    PrimitiveType text = StoreTypeNameToStorePrimitiveType[isUnicode ? "nvarchar" : "varchar"];
                    int? length = MaxLength(edmType);
                    return length.HasValue ? TypeUsage.CreateStringTypeUsage(text, isUnicode, false, length.Value) : TypeUsage.CreateStringTypeUsage(text, isUnicode, false);
                case PrimitiveTypeKind.Binary:
                    int? size = MaxLength(edmType);
                    PrimitiveType binary = StoreTypeNameToStorePrimitiveType["varbinary"];
                    return size.HasValue ? TypeUsage.CreateBinaryTypeUsage(binary, false, size.Value) : TypeUsage.CreateBinaryTypeUsage(binary, false);
                default:
                    throw new NotSupportedException("No store type for " + primitive.PrimitiveTypeKind);
            }
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // SQL Server's manifest returns readers for its store schema definition and mapping.
            // This stub throws for every information type, so nothing that asks for them can run
            // against it.
            throw new System.Data.ProviderIncompatibleException("The SQL Server stand-in has no " + informationType + ".");
        }

        private TypeUsage Default(string storeTypeName)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[storeTypeName]);
        }

        private static int? MaxLength(TypeUsage type)
        {
            Facet facet;
            if (type.Facets.TryGetValue("MaxLength", false, out facet) && !facet.IsUnbounded && facet.Value != null)
                return (int)facet.Value;
            return null;
        }
    }
}
