/*
 * Holds one riddle as two strings, its text and answer, both empty at start.
 */
namespace Hint_Hunter
{
    class Riddles
    {
        public string riddleText = "";
        public string riddleAnswer = "";
    }
}
