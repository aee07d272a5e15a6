// Stands in for the SQLite.CodeFirst library: the EF6 SQLite provider cannot create a database,
// so this initializer creates the file and its tables from the Code First model itself.
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace SQLite.CodeFirst
{
    /// <summary>
    /// Creates the database with a table per entity set when its file does not exist, then calls
    /// Seed; an existing file is left as it is.
    /// </summary>
    public class SqliteCreateDatabaseIfNotExists<TContext> : IDatabaseInitializer<TContext> where TContext : DbContext
    {
        private readonly DbModelBuilder modelBuilder;

        public SqliteCreateDatabaseIfNotExists(DbModelBuilder modelBuilder)
        {
            this.modelBuilder = modelBuilder;
        }

        public void InitializeDatabase(TContext context)
        {
            if (File.Exists(new SQLiteConnectionStringBuilder(context.Database.Connection.ConnectionString).DataSource))
            {
                return;
            }

            foreach (EntitySet set in this.modelBuilder.Build(context.Database.Connection).StoreModel.Container.EntitySets)
            {
                // An identity key becomes SQLite's auto-incremented row id.
                var columns = set.ElementType.Properties.Select(p => "\"" + p.Name + "\" " + (p.StoreGeneratedPattern == StoreGeneratedPattern.Identity ? "INTEGER PRIMARY KEY AUTOINCREMENT" : p.TypeName + (p.Nullable ? string.Empty : " NOT NULL")));
                context.Database.ExecuteSqlCommand("CREATE TABLE \"" + set.Table + "\" (" + string.Join(", ", columns) + ")");
            }

            this.Seed(context);
        }

        protected virtual void Seed(TContext context)
        {
        }
    }
}
