/*
 * A history entry stored through Entity Framework, with its text encrypted in memory. Each static
 * change updates HistoryItemCache at once, then writes the database on a new thread, and locker
 * serializes those writes. After every add, truncate keeps the newest MAX_ITEM_COUNT rows.
 * setupCache must run before any other call.
 */
using CopyToSmartphone.Lib.Gen;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Threading;

namespace CopyToSmartphone.Lib.Controllers
{
    public partial class HistoryItemEntity
    {
        /// <summary>
        /// Row limit for truncate: saving the 51st item deletes the oldest one.
        /// </summary>
        public const int MAX_ITEM_COUNT = 50;

        /// <summary>
        /// Shared by the add and remove threads, so their saves and truncations never overlap.
        /// </summary>
        private static object locker = new object();

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public long Id { get; set; }

        public string DeviceName { get; set; }

        private string _text;

        public string Text { 
            get {
                // _text holds only the encrypted form, so every read of Text decrypts it again.
                return Gen.Encryption.Decrypt(_text);    
            }
            set
            {
                _text = Gen.Encryption.Encrypt(value);
            }
        }

        public DateTime DateTime { get; set; }

        public int Direction { get; set; }

        public const int DIRECTION_TO_PC = 0,
                         DIRECTION_TO_DEVICE = 1;

        public static void setupCache()
        {
            using (var context = new ALTCModel())
            {
                // Loaded oldest first, which populateCache turns into newest-first order.
                HistoryItemCache.populateCache(context.historyItems.OrderBy(i => i.DateTime).ToList());
            }
        }

        public static List<HistoryItemEntity> getHistoryItems()
        {
           return HistoryItemCache.getAll();
        }

        public static void addItem(HistoryItemEntity item)
        {
            HistoryItemCache.addItem(item); //fast

            // Callers see the item at once; the thread saves it later, in no fixed order with
            // other writes.
            new Thread(() => { addToDB(item); }).Start();  //slow
        }

        public static void removeItem(HistoryItemEntity item)
        {
            HistoryItemCache.removeItem(item);

            new Thread(() => { removeFromDB(item); }).Start();
        }

        private static void addToDB(HistoryItemEntity item)
        {
            lock (locker)
            {
                using (var context = new ALTCModel())
                {
                    context.historyItems.Add(item);

                    context.SaveChanges();
                }

                // Runs inside the lock after the save, so the new row is counted.
                truncate();
            }
        }

        /// <summary>
        /// Deletes all but the newest MAX_ITEM_COUNT rows and drops the deleted ones from the cache.
        /// </summary>
        private static void truncate()
        {
            using (var context = new ALTCModel())
            {
                // Only keys are read: loading whole rows would encrypt every Text again. Skipped in
                // memory: the SQLite provider writes an OFFSET without LIMIT, which SQLite rejects.
                List<long> removed = context.historyItems.OrderByDescending(i => i.DateTime).Select(i => i.Id).AsEnumerable().Skip(MAX_ITEM_COUNT).ToList();

                foreach (long id in removed)
                {
                    // A stub carrying only the key is marked Deleted, so no row has to be loaded
                    // to delete it.
                    context.Entry(new HistoryItemEntity { Id = id }).State = EntityState.Deleted;
                }

                context.SaveChanges();

                // The save in addToDB fills in the Id of the same instance the cache holds, so
                // cached items match by Id.
                foreach (HistoryItemEntity item in getHistoryItems().Where(i => removed.Contains(i.Id)))
                {
                    HistoryItemCache.removeItem(item);
                }
            }
        }

        private static void removeFromDB(HistoryItemEntity item)
        {
            lock (locker)
            {
                // Attached by its key, so the cached instance can be deleted through a new context.
                using (var context = new ALTCModel())
                {
                    context.Entry(item).State = EntityState.Deleted;
                    context.SaveChanges();
                }
            }
        }
    }
}
