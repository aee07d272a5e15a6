/*
 * Represents a reply as a numeric code, a text and an optional ResponseAction, written and parsed
 * as the pipe-separated string "code|text|action". The parsing constructor fills each part only
 * when that field is present, so a missing text or action stays null.
 */
using System;

namespace CopyToSmartphone.Lib
{
    public class Response
    {

        public const int CODE_SUCCESS = 0;
        public const int CODE_FAIL_GENERAL = 1;
        public const int CODE_FAIL_BAD_REQUEST = 2;
        public const int CODE_FAIL_DEVICE_NOT_REGISTERED = 3;
        public const int CODE_TIMEOUT = 4;

        public const int CODE_DEVICE_HAD_NO_TEXT = 10;

        private int responseCode;
        private string responseString;
        private ResponseAction responseAction;

        /// <summary>
        /// Builds a reply directly, and the action stays null until setResponseAction is called.
        /// </summary>
        public Response(int responseCode, string responseString)
        {
            this.responseCode = responseCode;
            this.responseString = responseString;
        }

        public Response (string responseString)
        {
            // Input "3|Not registered|1!x" splits into code 3, text "Not registered" and the
            // action "1!x". A null string throws here, before any field is set.
            var args = responseString.Split(new Char[] {'|'});

            if(args.Length != 0)
            {
                try
                {
                    setResponseCode (Convert.ToInt32(args[0]));


                }
                catch
                {
                    // A non-numeric code is a general failure, not success; the text and action
                    // are still read.
                    setResponseCode(CODE_FAIL_GENERAL);
                }

            }

            if(args.Length > 1)
            {
                setResponseString(args[1]);
            }


            if(args.Length > 2)
            {
                // The third field is parsed further on "!" by ResponseAction, so "1!x" gives
                // action code 1 with the parameters "x".
                setResponseAction(new ResponseAction(args[2]));
            }

        }

        public void setResponseCode(int responseCode)
        {
            this.responseCode = responseCode;
        }
        public void setResponseString(string responseString)
        {
            this.responseString = responseString;
        }

        public void setResponseAction(ResponseAction action)
        {
            responseAction = action;
        }

        public int getResponseCode()
        {
            return responseCode;
        }

        public string getResponseString()
        {
            return responseString;
        }

        public ResponseAction getResponseAction()
        {
            return responseAction;
        }

        public string toString()
        {
            // The action follows its own "|" separator, so this output parses back through the
            // parsing constructor; a reply without text gives an empty text.
            string result = responseCode + "|" + responseString?.Trim();

            if (responseAction != null)
                result += "|" + responseAction.toString();

            return result;
        }

    }
}
