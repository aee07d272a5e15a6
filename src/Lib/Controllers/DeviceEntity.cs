using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace CopyToSmartphone.Lib.Controllers
{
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
