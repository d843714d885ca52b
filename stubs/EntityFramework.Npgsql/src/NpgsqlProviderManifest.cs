// Stand-in for an Entity Framework 6 provider for PostgreSQL (none is served): the provider
// manifest, mapping EDM primitive types to PostgreSQL store types (NpgsqlProviderManifest.xml)
// and back, and telling EF how LIKE arguments are escaped.
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Text;
using System.Xml;

namespace EntityFramework.Npgsql
{
    public sealed class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// The manifest token is this one fixed string, whereas the Npgsql EF6 provider takes its
        /// token from the version of the server it connects to.
        /// </summary>
        public const string Token = "15";

        internal const char LikeEscape = '~';

        public NpgsqlProviderManifest()
            : base(ReadManifest())
        {
        }

        private static XmlReader ReadManifest()
        {
            var stream = typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("EntityFramework.Npgsql.NpgsqlProviderManifest.xml");
            return XmlReader.Create(stream);
        }

        /// <summary>
        /// Every information type throws here, whereas the Npgsql EF6 provider returns its embedded
        /// store schema definition and mapping when EF asks for StoreSchemaDefinition or
        /// StoreSchemaMapping.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            // Store schema discovery (designer, reverse engineering) is not offered.
            throw new ProviderIncompatibleException("The PostgreSQL stand-in provider offers no store schema information (" + informationType + ").");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edmPrimitive;
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out edmPrimitive))
                throw new ArgumentException("Store type '" + name + "' is not known to the PostgreSQL provider.");

            switch (name)
            {
                case "varchar":
                case "bpchar":
                case "text":
                    Facet maxLength;
                    var isFixed = name == "bpchar";
                    if (name != "text" && storeType.Facets.TryGetValue("MaxLength", false, out maxLength) && !maxLength.IsUnbounded && maxLength.Value != null)
                        return TypeUsage.CreateStringTypeUsage(edmPrimitive, true, isFixed, (int)maxLength.Value);
                    return TypeUsage.CreateStringTypeUsage(edmPrimitive, true, isFixed);
                case "bytea":
                    return TypeUsage.CreateBinaryTypeUsage(edmPrimitive, false);
                case "numeric":
                    Facet precision, scale;
                    if (storeType.Facets.TryGetValue("Precision", false, out precision) && precision.Value != null
                        && storeType.Facets.TryGetValue("Scale", false, out scale) && scale.Value != null)
                        return TypeUsage.CreateDecimalTypeUsage(edmPrimitive, (byte)precision.Value, (byte)scale.Value);
                    return TypeUsage.CreateDecimalTypeUsage(edmPrimitive);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmPrimitive);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null)
                throw new ArgumentException("Only primitive types have a PostgreSQL store type: " + edmType.EdmType.FullName);

            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Store("bool");
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return Store("int2");
                case PrimitiveTypeKind.Int32: return Store("int4");
                case PrimitiveTypeKind.Int64: return Store("int8");
                case PrimitiveTypeKind.Single: return Store("float4");
                case PrimitiveTypeKind.Double: return Store("float8");
                case PrimitiveTypeKind.DateTime: return Store("timestamp");
                case PrimitiveTypeKind.DateTimeOffset: return Store("timestamptz");
                case PrimitiveTypeKind.Time: return Store("interval");
                case PrimitiveTypeKind.Guid: return Store("uuid");
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["bytea"], false);
                case PrimitiveTypeKind.Decimal:
                    Facet precision, scale;
                    var hasPrecision = edmType.Facets.TryGetValue("Precision", false, out precision) && precision.Value != null;
                    var hasScale = edmType.Facets.TryGetValue("Scale", false, out scale) && scale.Value != null;
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["numeric"],
                        hasPrecision ? (byte)precision.Value : (byte)18, hasScale ? (byte)scale.Value : (byte)2);
                case PrimitiveTypeKind.String:
                    Facet maxLength, fixedLength;
                    var isFixed = edmType.Facets.TryGetValue("FixedLength", false, out fixedLength) && fixedLength.Value != null && (bool)fixedLength.Value;
                    var isBounded = edmType.Facets.TryGetValue("MaxLength", false, out maxLength) && !maxLength.IsUnbounded && maxLength.Value != null;
                    if (!isBounded)
                        return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["text"], true, false);
                    return TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType[isFixed ? "bpchar" : "varchar"], true, isFixed, (int)maxLength.Value);
            }
            throw new NotSupportedException("No PostgreSQL store type for " + primitive.PrimitiveTypeKind);
        }

        private TypeUsage Store(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = LikeEscape;
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            var builder = new StringBuilder(argument.Length);
            foreach (var c in argument)
            {
                if (c == LikeEscape || c == '%' || c == '_')
                    builder.Append(LikeEscape);
                builder.Append(c);
            }
            return builder.ToString();
        }
    }
}
