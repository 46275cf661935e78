/*
 * Supplies room templates; makeRoom returns a new empty string array on each call.
 */
namespace Hint_Hunter
{
    class RoomTemplates
    {
        public static string[] makeRoom()
        {
            string[] returnValue = { };

            return returnValue;
        }
    }
}
