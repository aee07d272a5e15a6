using System;

namespace CopyToSmartphone.Lib.Controllers
{
    public class DeviceAlreadyAddedException : Exception
    {
        /// <summary>
        /// Name the device had before the new name replaced it.
        /// </summary>
        public string originalName;
    }
}
