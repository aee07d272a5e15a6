using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using Newtonsoft.Json;
using SQLite.CodeFirst;
using System;
using System.Data.Entity;
using System.Globalization;

namespace CopyToSmartphone
{
    /// <summary>
    /// Creates the database only when the file does not exist, so Seed runs once per new database.
    /// </summary>
    public class ALTCModelInitializer : SqliteCreateDatabaseIfNotExists<ALTCModel>
    {
        public ALTCModelInitializer(DbModelBuilder modelBuilder)
            : base(modelBuilder)
        {
        }

        protected override void Seed(ALTCModel context)
        {
            // Devices migrate before history; each is saved before its old setting is cleared, so
            // a failed save keeps that setting.
            this.migrateDevices(context);
            this.migrateHistory(context);

            context.SaveChanges();
        }

        private void migrateDevices(ALTCModel context)
        {
            // An empty setting means there is nothing to migrate or it was already cleared.
            if (Properties.Settings.Default.Devices == string.Empty)
            {
                return;
            }

            try
            {
                Devices devices = JsonConvert.DeserializeObject<Devices>(Encryption.Decrypt(Properties.Settings.Default.Devices));

                foreach (Device device in devices.deviceList)
                {
                    context.devices.Add(new DeviceEntity { Name = device.Name, GCMID = device.GCMID });
                }

                // Cleared only after every device was stored; on failure the old setting is kept
                // for a later try.
                context.SaveChanges();
                Properties.Settings.Default.Devices = string.Empty;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Migration : Device Migration Failed - > " + ex.Message);
            }
        }

        private void migrateHistory(ALTCModel context)
        {
            if (Properties.Settings.Default.HistoryItems == string.Empty)
            {
                return;
            }

            try
            {
                HistoryItems historyItems = JsonConvert.DeserializeObject<HistoryItems>(Encryption.Decrypt(Properties.Settings.Default.HistoryItems));

                foreach (HistoryItem historyItem in historyItems.itemList)
                {
                    // All migrated items are recorded as outgoing; the old date text must match
                    // this exact pattern or the whole batch fails.
                    context.historyItems.Add(new HistoryItemEntity { Direction = (int)HistoryDirectionEnum.To, DateTime = DateTime.ParseExact(historyItem.DateTime, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), DeviceName = historyItem.DeviceName, Text = historyItem.Text });
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Migration : History Migration Failed - > " + ex.Message);
            }

            // Cleared even when parsing failed, so unreadable history is dropped rather than
            // retried; a failed save throws first and keeps it.
            context.SaveChanges();
            Properties.Settings.Default.HistoryItems = string.Empty;
            Properties.Settings.Default.Save();

        }
    }
}
