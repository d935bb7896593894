// Stand-in for the EF6 provider for PostgreSQL, which no registry here serves: EF's own provider
// manifest, and the INSERT of a saved review with Npgsql parameters.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Linq;
using Npgsql;

namespace Stubs
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // Returns SQL Server's manifest, unlike Npgsql's provider, which has its own.
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // Only inserts are built; other trees fail this cast, unlike the Npgsql provider,
            // which also handles queries, updates and deletes.
            var tree = (DbInsertCommandTree)commandTree;
            var command = new NpgsqlCommand();
            foreach (DbSetClause set in tree.SetClauses)
                command.Parameters.AddWithValue(Column(set.Property), (set.Value as DbConstantExpression)?.Value ?? DBNull.Value);
            var columns = command.Parameters.Select(p => p.ParameterName).ToList();
            command.CommandText = string.Format("INSERT INTO \"{0}\" (\"{1}\") VALUES (@{2}) RETURNING \"{3}\"",
                ((DbScanExpression)tree.Target.Expression).Target.Name, string.Join("\",\"", columns), string.Join(",@", columns),
                string.Join("\",\"", ((DbNewInstanceExpression)tree.Returning).Arguments.Select(Column)));
            return CreateCommandDefinition(command);
        }

        static string Column(DbExpression property)
        {
            return ((DbPropertyExpression)property).Property.Name;
        }
    }
}
