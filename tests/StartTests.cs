/*
 * Starts the built game in a child terminal, as a player would, and checks the title menu and the
 * new-game setup by its printed output and exit code. Both tests feed all their answers up front,
 * with extra empty lines wherever a message waits for Enter.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Hint_Hunter.Tests
{
    // Jobs 1 and 2: the built game, started in a terminal as a player starts it.
    public class StartTests
    {
        [Fact]
        public void Title_menu_answers_every_choice_and_quits()
        {
            // An unknown choice, several answers under choice 2, choices 3 and 4, then 5 to quit
            // with exit code 0.
            string input = "9\n\n" + "2\nhello\n\nPOLL\n\nPOLL DEMON\n\n" + "2\npoll umbrella\n\n" + "2\nCommand\n\n" + "3\n\n" + "4\n\n" + "5\n";
            string output = Scenarios.RunGame(input, out int exitCode);

            Assert.Equal(0, exitCode);
            Assert.Contains("Invalid Command!", output);
            // Exactly two of the answers typed under choice 2 are rejected.
            Assert.Equal(2, Regex.Matches(output, "Invalid command! Try Again!").Count);
            Assert.Contains("TPN", output);
            Assert.Contains("B99", output);
            Assert.Contains("Good job!", output);
            Assert.Contains("Design/Programming/Writing", output);
            Assert.Contains("CLAIMS NO LIABILITY", output);
        }

        [Fact]
        public void New_game_checks_seed_and_name_then_opens_the_first_floor()
        {
            // Three rejected seeds before 7, the class choices, a 13-letter name that is too long,
            // then the lines that reach the entry and the character sheet.
            string input = "1\n" + "0\n\n33\n\nseven\n\n7\n" + "4\n3\n\n\n\n2\n" + "ABCDEFGHIJKLM\n\n" + "\n\n" + "C\n\n";
            string output = Scenarios.RunGame(input, out int exitCode);

            // Each rejected seed prints Invalid Number! once.
            Assert.Equal(3, Regex.Matches(output, "Invalid Number!").Count);
            Assert.Contains("LEVEL 2: Backstab", output);
            Assert.Contains("Your name is too long!", output);
            Assert.Contains("Good luck, Hunter!", output);
            Assert.Contains("You appear in an empty room, no portal in sight.", output);
            Assert.Contains("You are in the entryway.", output);
            Assert.Contains("| NAME: Hunter ", output);
            Assert.Contains("| CLASS: Thief", output);
            Assert.Contains("| E. WEAPON: Dagger", output);
            Assert.Contains("| ARMOR: Cloth", output);
        }
    }
}
