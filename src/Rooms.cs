/*
 * Records one map room: its number, grid coordinates, text, four exit links, and flags for entry,
 * clearing, traps and a monster.
 */
namespace Hint_Hunter
{
    class Rooms
    {
        public int roomNumber = 0;
        public int xCord = 0;
        public int yCord = 0;
        public string roomName = "Unnamed";
        public string roomDesc = "Unremarkable";
        /// <summary>
        /// All four exits are ints that start at -1.
        /// </summary>
        public int northExit = -1;
        public int eastExit = -1;
        public int westExit = -1;
        public int southExit = -1;
        /// <summary>
        /// Status flags are one-letter strings, "N" or "Y", not bools, so they must be compared as
        /// strings.
        /// </summary>
        public string hasEntered = "N";
        public string hasCleared = "N";
        public int roomSeed = -1;
        public string trapType = "";
        public string trapActive = "Y";
        public string trapSpotted = "N";
        public string monsterInRoom = "";
    }
}
