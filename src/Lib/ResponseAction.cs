/*
 * Holds a reply action as a numeric code and a parameter string, written and parsed as
 * "code!parameters". The parsing constructor receives the third pipe field of a Response string.
 * toString rebuilds the same form, so Response.toString can be parsed back.
 */
using System;

namespace CopyToSmartphone.Lib
{
    public class ResponseAction
    {
        public const int ACTION_UPDATEDEVICEID = 0;
        public const int ACTION_REMOVEDEVICEID = 1;

        private int actionCode;
        private string actionParameters;

        public ResponseAction(int actionCode, string actionParameters)
        {
            this.actionCode = actionCode;
            this.actionParameters = actionParameters;
        }

        public ResponseAction(string responseAction)
        {
            var args = responseAction.Split(new Char[] { '!' });
            if(args.Length != 0)
            {
                // Both steps share one try. Input "1" with no "!" sets code 1, then args[1]
                // throws, and the exception is swallowed, so the parameters stay null. A
                // non-numeric code leaves the code at 0, which equals ACTION_UPDATEDEVICEID.
                try
                {
                    setActionCode(Convert.ToInt32(args[0]));
                    setActionParameters(args[1]);
                }
                catch { }
            }
        }

        public int getActionCode()
        {
            return actionCode;
        }

        public string getActionParameters()
        {
            return actionParameters;
        }



        public void setActionCode(int actionCode)
        {
            this.actionCode = actionCode;
        }

        public void setActionParameters(string parameters)
        {
            actionParameters = parameters;
        }

        public string toString()
        {
            return actionCode + "!" + actionParameters;
        }

    }
}
