/*
 * Keeps devices and history items in an Entity Framework context backed by a SQLite file in the
 * per-user settings folder, and the initializer creates that file when it is missing.
 */
using CopyToSmartphone.Lib.Controllers;
using System;
using System.Configuration;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;

namespace CopyToSmartphone
{
    public class ALTCModel : DbContext
    {
        /// <summary>
        /// This is the user.config path with the file name cut off. That leaves its folder with a
        /// trailing separator, so appending "altc.db" puts the database beside it.
        /// </summary>
        private static string configPath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath.Replace("user.config", string.Empty);

        /// <summary>
        /// Passing true lets the context own the connection and dispose it along with itself.
        /// </summary>
        public ALTCModel() : base(new SQLiteConnection()
            {
                ConnectionString = new SQLiteConnectionStringBuilder()
                {
                    DataSource = configPath + "altc.db",
                }.ConnectionString
            },
        true)
        {
            // The settings folder does not exist until settings are first saved.
            Directory.CreateDirectory(configPath);
            this.Configuration.ProxyCreationEnabled = true;
            this.Configuration.LazyLoadingEnabled = true;
        }

        public virtual DbSet<DeviceEntity> devices { get; set; }
        public virtual DbSet<HistoryItemEntity> historyItems { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DeviceEntity>();
            modelBuilder.Entity<HistoryItemEntity>();

            Database.SetInitializer(new ALTCModelInitializer(modelBuilder));
        }
    }
}
