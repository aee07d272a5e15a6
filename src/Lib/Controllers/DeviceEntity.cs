using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;

namespace CopyToSmartphone.Lib.Controllers
{
    /// <summary>
    /// A paired device, stored in the database and kept in a static cache loaded at start.
    /// </summary>
    public class DeviceEntity
    {
        /// <summary>
        /// Null until setupCache runs; every window reads the devices from here.
        /// </summary>
        private static List<DeviceEntity> cachedDevices;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public long Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The device's id at the relay service.
        /// </summary>
        public string GCMID { get; set; }

        public static void setupCache()
        {
            using (var context = new ALTCModel())
            {
                cachedDevices = context.devices.ToList();
            }
        }

        /// <summary>
        /// Returns a copy so callers can iterate while devices are added or removed.
        /// </summary>
        public static List<DeviceEntity> getDevices()
        {
            return cachedDevices.ToList();
        }

        /// <summary>
        /// A device already stored with the same GCMID takes the new name instead, and the call
        /// throws DeviceAlreadyAddedException with its old name.
        /// </summary>
        public static void addDevice(DeviceEntity device)
        {
            DeviceEntity stored = cachedDevices.Find(d => d.GCMID == device.GCMID);

            if (stored != null)
            {
                string originalName = stored.Name;
                stored.Name = device.Name;
                save(stored, EntityState.Modified);

                throw new DeviceAlreadyAddedException { originalName = originalName };
            }

            save(device, EntityState.Added);
            cachedDevices.Add(device);
        }

        public static void removeDevice(DeviceEntity device)
        {
            cachedDevices.Remove(device);
            save(device, EntityState.Deleted);
        }

        /// <summary>
        /// Applies the service's new id for a device; the cached instance changes with it.
        /// </summary>
        public static void updateGCMID(string oldGCMID, string newGCMID)
        {
            DeviceEntity device = cachedDevices.Find(d => d.GCMID == oldGCMID);
            device.GCMID = newGCMID;
            save(device, EntityState.Modified);
        }

        /// <summary>
        /// Attaches the device to a new context by its key, so cached instances can be written.
        /// </summary>
        private static void save(DeviceEntity device, EntityState state)
        {
            using (var context = new ALTCModel())
            {
                context.Entry(device).State = state;
                context.SaveChanges();
            }
        }
    }

    /// <summary>
    /// Older device list shape, kept only for legacy data.
    /// </summary>
    [Obsolete]
    public class Devices
    {
        [Obsolete]
        public List<Device> deviceList { get; set; }
    }

    /// <summary>
    /// Legacy device record; the current store uses DeviceEntity.
    /// </summary>
    [Obsolete]
    public class Device
    {
        public string Name { get; set; }

        public string GCMID { get; set; }
    }
}
