// PLACEHOLDER: compile-level skeleton, to be replaced by the real stand-in.
using System.Data.Entity;
namespace SQLite.CodeFirst
{
    public class SqliteCreateDatabaseIfNotExists<TContext> : IDatabaseInitializer<TContext> where TContext : DbContext
    {
        public SqliteCreateDatabaseIfNotExists(DbModelBuilder modelBuilder) { }
        public virtual void InitializeDatabase(TContext context) { }
        protected virtual void Seed(TContext context) { }
    }
}
