/*
 * Holds a copied text with its sender and receiver, and turns itself into URL-escaped JSON, which
 * PushToDevice sends as the payload.
 */
using System;

namespace CopyToSmartphone.Lib
{
    public class CopyString
    {

        public string sender;
        public string receiver;
        public string text;

        public CopyString()
        {

        }

        public override string ToString()
        {
            return Uri.EscapeDataString(new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(this));
        }

    }
}
