using CopyToSmartphone.Lib.Controllers;
using System;

namespace CopyToSmartphone
{
    public delegate void VoidParamlessDelegate();

    public delegate void DeviceSelectedDelegate(DeviceEntity device);

    public delegate void RegisterSuccessDelegate(string GCMID, PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.ResponseAction action);

    public delegate void RegisterErrorDelegate(string message, Exception e);

    public delegate void RegisterDelegate(string GCMID, Lib.ResponseAction action);

    public delegate void ErrorDelegate(string error, Exception e);

    public delegate void UpdateDelegate(int status, string version, string message);

    /// <summary>
    /// Raised by a history item or a notification on the Activity Feed; the control is the sender.
    /// </summary>
    public delegate void HistoryItemDelegate(MetroFramework.Controls.MetroUserControl item);
}

namespace CopyToSmartphone.UserControls.Settings
{
    public delegate void DeviceRemovedDelegate(EditDevicePanel deviceControl);
}
