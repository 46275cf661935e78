/*
 * Pairs a room name with a description, both defaulting to placeholder words.
 */
namespace Hint_Hunter
{
    class RoomTypes
    {
        public string roomName = "Unnamed";
        public string roomDesc = "Unremarkable";
    }
}
