/*
 * Carries a Response with the exception message, so a catcher can read that reply's code and text.
 */
using System;

namespace CopyToSmartphone.Lib
{
    public class ResponseException : Exception
    {
        public Response response;

        public ResponseException(Response response, string message) : base (message)
        {
            this.response = response;

        }

    }
}
