/*
 * Checks the SQLite-backed device and history storage. firstStart deletes the database file named
 * in ALTCModel's connection string and forces the context's initializer to run against the missing
 * file. restart reloads both caches, as the program does when it starts. Tests compare the caches
 * with rows read through a fresh context, and poll with waitFor because some database writes
 * finish after the call returns.
 */
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace CopyToSmartphone.Tests
{
    public class StorageTests
    {
        /// <summary>
        /// Deletes altc.db and starts as the program does on a clean machine, with the given legacy
        /// settings.
        /// </summary>
        private static void firstStart(string devices, string historyItems)
        {
            // Set before initialisation so the first start finds these legacy values.
            Properties.Settings.Default.Devices = devices;
            Properties.Settings.Default.HistoryItems = historyItems;
            using (var context = new ALTCModel())
            {
                // The connection string's DataSource is the database file path.
                File.Delete(new SQLiteConnectionStringBuilder(context.Database.Connection.ConnectionString).DataSource);
                // Passing true runs the initializer even if this context type was already
                // initialised in the process.
                context.Database.Initialize(true);
            }
            restart();
        }

        private static void restart()
        {
            HistoryItemEntity.setupCache();
            DeviceEntity.setupCache();
        }

        /// <summary>
        /// Reads through a new context, so results come from the database, not the caches.
        /// </summary>
        private static List<T> rows<T>(Func<ALTCModel, IQueryable<T>> set)
        {
            using (var context = new ALTCModel())
            {
                return set(context).ToList();
            }
        }

        private static void waitFor(Func<bool> condition)
        {
            // Up to 300 checks 100 ms apart, about 30 seconds.
            for (int i = 0; i < 300 && !condition(); i++)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        [Fact]
        public void AddThenSameIdReplacesName()
        {
            firstStart(string.Empty, string.Empty);
            DeviceEntity.addDevice(new DeviceEntity { Name = "Phone", GCMID = "id-1" });

            // Adding an existing GCMID throws, yet the test expects the new name to be stored; the
            // exception carries the old one.
            var e = Assert.Throws<DeviceAlreadyAddedException>(() => DeviceEntity.addDevice(new DeviceEntity { Name = "Tablet", GCMID = "id-1" }));

            Assert.Equal("Phone", e.originalName);
            Assert.Equal("Tablet", DeviceEntity.getDevices().Single().Name);
            // Reloading the caches shows the rename reached the database.
            restart();
            Assert.Equal("Tablet", DeviceEntity.getDevices().Single(d => d.GCMID == "id-1").Name);
        }

        [Fact]
        public void UpdateIdThenRemove()
        {
            firstStart(string.Empty, string.Empty);
            DeviceEntity.addDevice(new DeviceEntity { Name = "Phone", GCMID = "old" });
            DeviceEntity.addDevice(new DeviceEntity { Name = "Tablet", GCMID = "other" });
            restart();

            DeviceEntity.updateGCMID("old", "new");

            Assert.Equal("Phone", DeviceEntity.getDevices().Single(d => d.GCMID == "new").Name);
            // Sorted so the comparison does not depend on row order.
            Assert.Equal(new[] { "new", "other" }, rows(c => c.devices).Select(d => d.GCMID).OrderBy(g => g));

            DeviceEntity.removeDevice(DeviceEntity.getDevices().Single(d => d.GCMID == "new"));

            Assert.Equal("other", DeviceEntity.getDevices().Single().GCMID);
            Assert.Equal("other", rows(c => c.devices).Single().GCMID);
        }

        [Fact]
        public void HistoryKeepsNewest50()
        {
            firstStart(string.Empty, string.Empty);
            // 55 items, each one minute later than the one before.
            var items = Enumerable.Range(0, 55).Select(i => new HistoryItemEntity { DeviceName = "Phone", Text = "text " + i, DateTime = new DateTime(2024, 1, 1).AddMinutes(i) }).ToList();

            items.ForEach(HistoryItemEntity.addItem);
            // Id stays 0 until the row is saved. The wait also requires both the cache and the
            // table to settle at 50.
            waitFor(() => items.All(i => i.Id != 0) && HistoryItemEntity.getHistoryItems().Count == 50 && rows(c => c.historyItems).Count == 50);

            restart();
            // After reloading, texts 54 down to 5 remain, newest first; the five oldest, 0 to 4,
            // were dropped.
            Assert.Equal(Enumerable.Range(5, 50).Reverse().Select(i => "text " + i), HistoryItemEntity.getHistoryItems().Select(i => i.Text));
        }

        [Fact]
        public void RemovedHistoryItemLeavesDatabase()
        {
            firstStart(string.Empty, string.Empty);
            var item = new HistoryItemEntity { DeviceName = "Phone", Text = "text", DateTime = DateTime.Now };
            HistoryItemEntity.addItem(item);
            // Waits for the insert to finish before removing the item.
            waitFor(() => item.Id != 0);

            HistoryItemEntity.removeItem(item);

            Assert.Empty(HistoryItemEntity.getHistoryItems());
            // Polls because the delete reaches the database later.
            waitFor(() => rows(c => c.historyItems).Count == 0);
        }

        [Fact]
        public void FirstStartMigratesLegacySettings()
        {
            var devices = new Devices { deviceList = new List<Device> { new Device { Name = "Phone", GCMID = "id-1" } } };
            var history = new HistoryItems { itemList = new List<HistoryItem> { new HistoryItem { DeviceName = "Phone", Text = "hello", DateTime = "2020-05-06 07:08:09.010" } } };

            // Legacy values are encrypted JSON, as stored in settings.
            firstStart(Encryption.Encrypt(JsonConvert.SerializeObject(devices)), Encryption.Encrypt(JsonConvert.SerializeObject(history)));

            Assert.Equal("Phone", DeviceEntity.getDevices().Single(d => d.GCMID == "id-1").Name);
            var item = HistoryItemEntity.getHistoryItems().Single();
            Assert.Equal("hello", item.Text);
            // The fractional part .010 of the legacy string is read as 10 milliseconds.
            Assert.Equal(new DateTime(2020, 5, 6, 7, 8, 9, 10), item.DateTime);
            // Both legacy settings are emptied once migrated.
            Assert.Equal(string.Empty, Properties.Settings.Default.Devices);
            Assert.Equal(string.Empty, Properties.Settings.Default.HistoryItems);
        }
    }
}
