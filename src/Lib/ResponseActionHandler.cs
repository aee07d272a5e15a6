/*
 * Groups a static handler method that takes a parsed ResponseAction.
 */
namespace CopyToSmartphone.Lib
{
    public static class ResponseActionHandler
    {

        public static void HandleAction(ResponseAction action)
        {
            
        }
    }
}
