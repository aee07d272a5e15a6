/*
 * Keeps history items in memory with the newest first. Items are prepended both on load and on
 * add. The list is null until populateCache runs, and getAll hands out a copy.
 */
using System.Collections.Generic;
using System.Linq;

namespace CopyToSmartphone.Lib.Controllers
{
    static class HistoryItemCache
    {
        public static void populateCache(List<HistoryItemEntity> items)
        {

            cachedItems = new LinkedList<HistoryItemEntity>();


            foreach (HistoryItemEntity item in items)
            {
                // Prepending each item reverses the oldest-first input, so the newest ends up at
                // the front.
                cachedItems.AddFirst(item);
            }
        }

        public static void removeItem(HistoryItemEntity item)
        {
            cachedItems.Remove(item);
        }

        public static void addItem(HistoryItemEntity item)
        {
            cachedItems.AddFirst(item);
        }

        public static void clear()
        {
            cachedItems.Clear();
        }

        public static List<HistoryItemEntity> getAll()
        {
            return cachedItems.ToList();
        }

        private static LinkedList<HistoryItemEntity> cachedItems;
    }
}
