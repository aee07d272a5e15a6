// PLACEHOLDER (storage issue): compile-level skeleton, to be replaced.
using System;
using System.Collections.Generic;
namespace CopyToSmartphone.Lib.Controllers
{
    public class DeviceEntity
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string GCMID { get; set; }
        public static void setupCache() { }
        public static List<DeviceEntity> getDevices() { return new List<DeviceEntity>(); }
        public static void addDevice(DeviceEntity device) { throw new NotImplementedException(); }
        public static void removeDevice(DeviceEntity device) { throw new NotImplementedException(); }
        public static void updateGCMID(string oldGCMID, string newGCMID) { throw new NotImplementedException(); }
    }
    public class DeviceAlreadyAddedException : Exception { public string originalName; }
    public partial class HistoryItemEntity
    {
        public static void setupCache() { HistoryItemCache.populateCache(new List<HistoryItemEntity>()); }
        private static void truncate() { }
        private static void removeFromDB(HistoryItemEntity item) { }
    }
}
