/*
 * Thrown by WebFunctions when a reply's action removes the device.
 */
using System;

namespace CopyToSmartphone.Lib.Web
{
    public class DeviceNotRegisteredException : Exception
    {
        public DeviceNotRegisteredException(string message):base(message )
        {
        }
    }
}
