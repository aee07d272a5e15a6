/*
 * Wraps calls to the Ctspendpoint service that register a PC, push a CopyString to a device and
 * start a push to the PC. Both device calls pass the service's reply through parseResponse, which
 * acts on its ResponseAction. ACTION_UPDATEDEVICEID stores the new GCMID from the parameters, and
 * ACTION_REMOVEDEVICEID throws DeviceNotRegisteredException to the caller.
 */
using PrisaNix.Apis.instacopyweb.Ctspendpoint.v1;
using PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data;
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using CopyToSmartphone.Lib.Web;
using CopyToSmartphone.Properties;
using System.Web.Script.Serialization;
using WebResponse = PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.Response;

namespace CopyToSmartphone.Lib
{
    public static class WebFunctions
    {
        public static WebResponse RegisterPC(string uid)
        {
            return new CtspendpointService().RegisterPC(uid).Execute();
        }

        public static WebResponse PushToDevice(DeviceEntity d, CopyString copyString)
        {
            WebResponse resp = new CtspendpointService().PushToDevice(d.GCMID, copyString.ToString()).Execute();


            parseResponse(d, resp);


            return resp;
        }
        
        public static WebResponse StartPushToPC(DeviceEntity d)
        {



           // The PC id is stored encrypted in settings and is decrypted just before the call.
           string uid = Encryption.Decrypt(Settings.Default.PCID);

            WebResponse resp = new CtspendpointService().StartPushToPC(uid, d.GCMID).Execute();
            parseResponse(d, resp);


            return resp;
        }

        private static void parseResponse(DeviceEntity d, WebResponse response)
        {
            // A reply with no action, or with a null action code, is returned to the caller
            // unchanged.
            if (response == null || response.ResponseAction == null)
                return;

            if (response.ResponseAction.ActionCode == null)
                return;
            
            if (response.ResponseAction.ActionCode == ResponseAction.ACTION_UPDATEDEVICEID)
            {
                // Replaces the stored GCMID that matches d's current id with the id carried in the
                // action parameters.
                DeviceEntity.updateGCMID(d.GCMID, response.ResponseAction.ActionParameters);
            }

            if(response.ResponseAction.ActionCode == ResponseAction.ACTION_REMOVEDEVICEID)
            {
                throw new DeviceNotRegisteredException("There was an error contacting the device, please re-add the device under the Devices Tab");
            }

        }
    }
}
