// Stand-in for SQL Server, which cannot run here: an Entity Framework 4 provider registered under SQL Server's
// own provider name, System.Data.SqlClient, that keeps the tables in an SQLite file through Mono.Data.Sqlite.
// It serves the store types of ProviderManifest.xml, SQL for the server's queries and saves, and
// creates a new file's tables from the store model. See README.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace SqlServerStandIn
{
    public sealed class ProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly ProviderFactory Instance = new ProviderFactory();

        private static bool installed;

        public override DbConnection CreateConnection()
        {
            return new Connection();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? ProviderServices.Instance : null;
        }

        /// <summary>Puts this provider in the place of System.Data.SqlClient, and gives Mono's System.Data.Entity
        /// the schema resources that it lacks; both before the first object context is made.</summary>
        public static void Install()
        {
            lock (Instance)
            {
                if (installed)
                {
                    return;
                }
                installed = true;
                // Mono's System.Data.Entity has no schema (.xsd) resources; EF6's assembly has the same ones under the same names.
                Assembly schemas = typeof(System.Data.Entity.DbContext).Assembly;
                AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                    e.Name.StartsWith("System.Data.Resources.") && schemas.GetManifestResourceInfo(e.Name) != null ? schemas : null;
                // Mono's DbProviderFactories ignores a config entry for System.Data.SqlClient: its built-in row wins.
                DbProviderFactories.GetFactoryClasses();
                var table = (DataTable)typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                table.Columns["AssemblyQualifiedName"].ReadOnly = false;
                table.Rows.Cast<DataRow>().Single(r => (string)r["InvariantName"] == "System.Data.SqlClient")["AssemblyQualifiedName"] = typeof(ProviderFactory).AssemblyQualifiedName;
            }
        }
    }

    internal sealed class ProviderServices : DbProviderServices
    {
        internal static readonly ProviderServices Instance = new ProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new SqlGenerator(commandTree).Definition;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // SQL Server's own provider gets this token from the server's version; this stub
            // always answers 2008.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new ProviderManifest();
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return Tables(storeItemCollection).All(t => Convert.ToInt64(Execute(connection, "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = '" + t.Name + "'", c => c.ExecuteScalar())) > 0);
        }

        /// <summary>Creates the tables of the store model, an identity key as SQLite's autoincrementing row id.</summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            foreach (EntitySet table in Tables(storeItemCollection))
            {
                var columns = table.ElementType.Properties.Select(p => SqlGenerator.Quote(p.Name) + (IsIdentity(p)
                    ? " INTEGER PRIMARY KEY AUTOINCREMENT"
                    : " " + p.TypeUsage.EdmType.Name.Replace("(max)", string.Empty) + (p.Nullable ? string.Empty : " NOT NULL"))).ToList();
                if (!table.ElementType.KeyMembers.Any(IsIdentity))
                {
                    columns.Add("PRIMARY KEY (" + string.Join(", ", table.ElementType.KeyMembers.Select(k => SqlGenerator.Quote(k.Name))) + ")");
                }
                Execute(connection, "CREATE TABLE " + SqlGenerator.Quote(table.Name) + " (" + string.Join(", ", columns) + ")", c => c.ExecuteNonQuery());
            }
        }

        private static IEnumerable<EntitySet> Tables(StoreItemCollection storeItemCollection)
        {
            return storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<EntitySet>());
        }

        private static bool IsIdentity(EdmMember member)
        {
            Facet facet;
            return member.TypeUsage.Facets.TryGetValue("StoreGeneratedPattern", false, out facet) && "Identity".Equals(facet.Value == null ? null : facet.Value.ToString());
        }

        private static object Execute(DbConnection connection, string sql, Func<DbCommand, object> run)
        {
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                connection.Open();
            }
            try
            {
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return run(command);
                }
            }
            finally
            {
                if (wasClosed)
                {
                    connection.Close();
                }
            }
        }
    }

    internal sealed class ProviderManifest : DbXmlEnabledProviderManifest
    {
        public ProviderManifest()
            : base(XmlReader.Create(typeof(ProviderManifest).Assembly.GetManifestResourceStream("ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            // SQL Server's manifest carries over facets such as length, precision and Unicode;
            // this gives default facets.
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveTypeKind kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            // SQL Server's manifest chooses by facets too, as nvarchar or varchar; this takes the
            // first store type of that kind.
            return TypeUsage.CreateDefaultTypeUsage(this.GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // SQL Server's manifest returns its store schema definition and mapping here; this
            // stub always throws.
            throw new ProviderIncompatibleException("The SQL Server stand-in has no " + informationType);
        }
    }
}
