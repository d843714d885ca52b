// Stand-in for an Entity Framework 6 provider for PostgreSQL (none is served): the provider
// services that EF6 finds through the `entityFramework` configuration section under the invariant
// name "Npgsql". SQL text comes from SqlGenerator; all wire work is Npgsql's.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;

namespace EntityFramework.Npgsql
{
    public sealed class NpgsqlProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "Npgsql";

        /// <summary>EF6 looks the provider up through this static member.</summary>
        public static readonly NpgsqlProviderServices Instance = new NpgsqlProviderServices();

        private NpgsqlProviderServices()
        {
            // Npgsql has one open reader per connection, while the code lazy-loads as it reads (SQL
            // Server's MARS): a strategy that reports retries makes EF6 read each result fully first.
            AddDependencyResolver(new ExecutionStrategyResolver<BufferingExecutionStrategy>(
                ProviderInvariantName, null, () => new BufferingExecutionStrategy()));
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var generator = new SqlGenerator((NpgsqlProviderManifest)providerManifest);
            var text = generator.Generate(commandTree);
            var parameters = new List<ParameterSpec>();
            foreach (var parameter in commandTree.Parameters)
                parameters.Add(new ParameterSpec(parameter.Key, parameter.Value, null));
            parameters.AddRange(generator.ValueParameters);
            return new NpgsqlCommandDefinition(text, parameters);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // One manifest serves every server version this stand-in runs on (PostgreSQL 15).
            return NpgsqlProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        /// <summary>
        /// The Npgsql type of an EDM primitive type; false for types left for Npgsql to infer.
        /// </summary>
        internal static bool TryGetDbType(TypeUsage type, out NpgsqlDbType dbType)
        {
            dbType = NpgsqlDbType.Unknown;
            var primitive = type.EdmType as PrimitiveType;
            if (primitive == null)
                return false;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: dbType = NpgsqlDbType.Boolean; return true;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: dbType = NpgsqlDbType.Smallint; return true;
                case PrimitiveTypeKind.Int32: dbType = NpgsqlDbType.Integer; return true;
                case PrimitiveTypeKind.Int64: dbType = NpgsqlDbType.Bigint; return true;
                case PrimitiveTypeKind.Single: dbType = NpgsqlDbType.Real; return true;
                case PrimitiveTypeKind.Double: dbType = NpgsqlDbType.Double; return true;
                case PrimitiveTypeKind.Decimal: dbType = NpgsqlDbType.Numeric; return true;
                case PrimitiveTypeKind.String: dbType = NpgsqlDbType.Text; return true;
                case PrimitiveTypeKind.DateTime: dbType = NpgsqlDbType.Timestamp; return true;
                case PrimitiveTypeKind.DateTimeOffset: dbType = NpgsqlDbType.TimestampTz; return true;
                case PrimitiveTypeKind.Time: dbType = NpgsqlDbType.Interval; return true;
                case PrimitiveTypeKind.Guid: dbType = NpgsqlDbType.Uuid; return true;
                case PrimitiveTypeKind.Binary: dbType = NpgsqlDbType.Bytea; return true;
            }
            return false;
        }
    }

    /// <summary>
    /// A prepared statement text with its parameters; every command EF asks for gets fresh copies.
    /// </summary>
    /// <summary>Runs each operation once; RetriesOnFailure only turns on EF6's result buffering.</summary>
    public sealed class BufferingExecutionStrategy : IDbExecutionStrategy
    {
        public bool RetriesOnFailure { get { return true; } }
        public void Execute(Action operation) { operation(); }
        public TResult Execute<TResult>(Func<TResult> operation) { return operation(); }
        public Task ExecuteAsync(Func<Task> operation, CancellationToken cancellationToken) { return operation(); }
        public Task<TResult> ExecuteAsync<TResult>(Func<Task<TResult>> operation, CancellationToken cancellationToken) { return operation(); }
    }

    internal sealed class NpgsqlCommandDefinition : DbCommandDefinition
    {
        private readonly string _text;
        private readonly IList<ParameterSpec> _parameters;

        public NpgsqlCommandDefinition(string text, IList<ParameterSpec> parameters)
        {
            _text = text;
            _parameters = parameters;
        }

        public override DbCommand CreateCommand()
        {
            var command = new NpgsqlCommand(_text);
            foreach (var parameter in _parameters)
            {
                var npgsqlParameter = new NpgsqlParameter { ParameterName = parameter.Name };
                NpgsqlDbType dbType;
                if (NpgsqlProviderServices.TryGetDbType(parameter.Type, out dbType))
                    npgsqlParameter.NpgsqlDbType = dbType;
                if (parameter.Value != null)
                    npgsqlParameter.Value = parameter.Value;
                command.Parameters.Add(npgsqlParameter);
            }
            return command;
        }
    }

    /// <summary>A parameter of a statement: its name, EDM type and, for values of the tree, its value.</summary>
    internal sealed class ParameterSpec
    {
        public ParameterSpec(string name, TypeUsage type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; private set; }
        public TypeUsage Type { get; private set; }
        public object Value { get; private set; }
    }
}
