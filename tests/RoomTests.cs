/*
 * Drives the room loop through rooms, levels, floors, the study and death. Each test either calls
 * the game in this process through Scenarios.Play or runs a named scenario in a child terminal
 * through RunScenario, reading the STATE line it prints. In-process tests share the game's static
 * state, so each one starts from NewGame, which rebuilds the floor and puts a fresh player in the
 * entry. Tests whose path ends the process, by death or an ending, run in the terminal and check
 * the exit code and that no STATE line follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Hint_Hunter.Tests
{
    // Jobs 3 to 5 and 10 to 16: the room loop, its rooms, levels, floors, the study and death.
    public class RoomTests
    {
        /// <summary>
        /// Raises health and its cap to 1000 so that traps, wrong answers and fights met along the
        /// way do not end the in-process run.
        /// </summary>
        static Player NewGame(string playerClass)
        {
            Player p = Scenarios.NewGameHere(playerClass);
            p.health = p.maxHealth = 1000;
            return p;
        }

        [Fact]
        public void Moving_takes_an_exit_and_refuses_a_missing_one()
        {
            Player p = NewGame("Fighter");
            Rooms entry = DungeonGenerator.roomsList[0];
            // Kept in N, E, S, W order to match the command letters indexed below; -1 marks a side
            // with no exit.
            int[] exits = { entry.northExit, entry.eastExit, entry.southExit, entry.westExit };
            int way = Array.FindIndex(exits, e => e != -1);

            // After the move the input runs out, the next read gives null and Play ends the loop,
            // so the player should stand in the chosen room with the entry, room 0, as the
            // previous one.
            Scenarios.Play("NESW"[way] + "\n", Program.MainLoop);
            Assert.Equal(exits[way], p.currentRoom);
            Assert.Equal(0, p.previousRoom);

            // Any room without a north exit serves; it is marked cleared so that nothing happens
            // in it before the N command is read.
            int deadEnd = DungeonGenerator.roomsList.FindIndex(r => r.northExit == -1);
            p.currentRoom = deadEnd;
            DungeonGenerator.roomsList[deadEnd].hasCleared = "Y";
            string output = Scenarios.Play("N\n\n", Program.MainLoop);
            Assert.Contains("There are no exits that way!", output);
            Assert.Equal(deadEnd, p.currentRoom);
        }

        [Fact]
        public void Inventory_sheet_and_health_potions()
        {
            // The first line answers the arrival text, followed by the inventory, the sheet and
            // two health potions, each with a line for its prompt.
            string output = Scenarios.RunScenario(nameof(Scenarios.Potions), "\n" + "I\n\nC\n\nH\n\nH\n\n", out _);

            Assert.Contains("50 Coins", output);
            Assert.Contains("1 [H]ealth Potions", output);
            Assert.Contains("| LEVEL: 1 ", output);
            // 33% of 30 plus 2 is 11.9: 11 hit points.
            Assert.Contains("You heal 11 hit points.", output);
            // The second potion is refused because the first used the only one.
            Assert.Contains("You don't have any Health Potions!", output);
            // Health 1 plus the 11 healed gives 12.
            Assert.Contains("STATE hp=12 ", output);
            Assert.Contains(" potions=0 ", output);
        }

        [Theory]
        [InlineData("Room", "You find suspiciously unguarded treasure!")]
        [InlineData("Hallway", "You find treasure abandoned in the hallway!")]
        public void Room_or_hallway_is_cleared_after_treasure_or_nothing(string kind, string treasure)
        {
            NewGame("Fighter");
            bool sawTreasure = false, sawNothing = false;

            // What a room holds is random, so up to 500 passes are played until both outcomes have
            // been seen.
            for (int pass = 0; pass < 500 && !(sawTreasure && sawNothing); pass++)
            {
                Rooms room = Scenarios.EnterRoom(kind);
                // The same room is reset on every pass so that each pass is a first entry.
                room.hasCleared = "N";
                room.trapType = "";
                room.trapActive = "Y";
                room.trapSpotted = "N";

                string output = Scenarios.Play("", Program.MainLoop);

                // Passes that bring a monster or a trap are not counted.
                if (output.Contains("You face a") || output.Contains("You spot a") || output.Contains("You set off a"))
                    continue;
                sawTreasure |= output.Contains(treasure);
                sawNothing |= !output.Contains(treasure);
                // Whether treasure was found or not, the room ends cleared.
                Assert.Equal("Y", room.hasCleared);
            }

            Assert.True(sawTreasure && sawNothing);
        }

        [Fact]
        public void Riddle_room_answers_inventory_sheet_and_answers()
        {
            Player p = NewGame("Fighter");
            Rooms room = Scenarios.EnterRoom("Riddle Room");
            // Only the first word of the stored answer is typed, in lower case, so the right
            // answer is expected to be accepted in that form.
            string answer = DungeonGenerator.riddleRoomAnswer.Split(' ')[0];

            // Inventory and sheet first, then a wrong answer, then the right one, each followed by
            // a line for its prompt.
            string output = Scenarios.Play("I\n\nC\n\nA\nnot it\n\nA\n" + answer.ToLower() + "\n\n", Program.MainLoop);

            Assert.Contains("You have:", output);
            Assert.Contains("| LEVEL: 1 ", output);
            Assert.Contains("You are wrong!", output);
            // The wrong answer costs health; the 1000 set by NewGame keeps the player alive for
            // the second try.
            Assert.True(p.health < 1000);
            Assert.Contains("You solved the riddle!", output);
            Assert.Equal(3, p.xp);
            Assert.Equal("Y", room.hasCleared);
        }

        [Fact]
        public void Going_back_from_a_riddle_shows_the_room_before_as_it_was()
        {
            string output = Scenarios.RunScenario(nameof(Scenarios.RiddleBackToShop), "\n" + "G\n\n", out _);
            // Only the text from the first Go Back prompt on is checked, so the shop text must
            // come from going back.
            output = output.Substring(output.IndexOf("(G)o Back"));

            Assert.Contains("A small imp sits on a high stool", output);
            Assert.Contains("Stock:", output);
            // The STATE line reports the room the player ends in, which is the shop, and it is
            // still uncleared.
            Assert.Contains(" cleared=N", output);
        }

        [Fact]
        public void Healing_pool_answers_inventory_and_sheet_then_restores()
        {
            string output = Scenarios.RunScenario(nameof(Scenarios.Pool), "\n" + "I\n\nC\n\nD\n\n", out _);

            Assert.Contains("You have:", output);
            Assert.Contains("| LEVEL: 1 ", output);
            Assert.Contains("Your HP and MP are restored!", output);
            // A Thief starting at 1 hit point and 0 mana is expected to reach 8 and 5.
            Assert.Contains("STATE hp=8 mp=5 ", output);
            Assert.Contains(" cleared=Y", output);
        }

        [Fact]
        public void Altar_refuses_a_gift_without_the_coins()
        {
            Player p = NewGame("Fighter");
            p.coins = 5;
            DungeonGenerator.altarAmt = 10;
            Rooms room = Scenarios.EnterRoom("Altar");

            // The inventory answers first, then the gift of 10 coins is refused with only 5 in
            // hand.
            string output = Scenarios.Play("I\n\nG\n\n", Program.MainLoop);

            Assert.Contains("You have:", output);
            Assert.Contains("You don't have enough Gold!", output);
            Assert.Equal(5, p.coins);
            // The refused gift leaves the altar uncleared.
            Assert.Equal("N", room.hasCleared);
        }

        [Fact]
        public void Altar_gift_takes_the_coins_and_its_level_blessing_gives_a_level()
        {
            // The blessing is one of five at random: give until the level blessing comes.
            string output = "";
            // Each try is a fresh child process, so up to 60 runs are made.
            for (int gift = 0; gift < 60 && !output.Contains("You have been blessed with a level!"); gift++)
            {
                output = Scenarios.RunScenario(nameof(Scenarios.AltarGift), "\n" + "G\n\n\n\n", out _);
                // Every gift, whatever its blessing, takes 10 of the 100 coins.
                Assert.Contains(" coins=90 ", output);
            }

            Assert.Contains("LEVEL UP! You are now Level 4!", output);
            // From level 3 with 30 xp, the level blessing gives level 4 and 50 xp.
            Assert.Contains(" level=4 xp=50 ", output);
        }

        [Fact]
        public void Level_up_gains_one_level_with_more_hp_and_mp()
        {
            Player p = NewGame("Fighter");
            p.health = p.maxHealth = 10;
            // 5 xp at level 1 is enough for level 2; the single input line answers the level-up
            // text.
            p.xp = 5;

            string output = Scenarios.Play("\n", Program.MainLoop);
            Scenarios.Play("", Program.MainLoop);

            Assert.Contains("You learned the Sheild Bash Tech!", output);
            // The level rises by one only, and maximum health goes above the 10 set here.
            Assert.Equal(2, p.playerLevel);
            Assert.True(p.maxHealth > 10);
            Assert.True(p.maxMP > 5);
        }

        [Fact]
        public void Portal_room_guardian_and_portal_to_floor_2()
        {
            // The champion kills the portal room's guardian in one blow and is never hit.
            Player p = Scenarios.Champion(NewGame("Fighter"));
            string firstRealm = Program.currentDungeon;
            p.currentRoom = 25;

            // The input answers the arrival, then the attack and its prompt, then the portal and
            // its prompt.
            string output = Scenarios.Play("\nA\n\nP\n\n", Program.MainLoop);

            Assert.Contains("You have slain the", output);
            // Slaying the guardian must print exactly four You find messages.
            Assert.Equal(4, Regex.Matches(output, "You find").Count);
            // Taking the portal builds floor 2 under a new realm name, with 26 rooms, the shop at
            // 1, the portal room at 25 holding the monster recorded as 5, and the player in the
            // cleared entry.
            Assert.Equal(2, Program.currentFloor);
            Assert.NotEqual(firstRealm, Program.currentDungeon);
            Assert.Equal(26, DungeonGenerator.roomsList.Count);
            Assert.Equal("Shop", DungeonGenerator.roomsList[1].roomName);
            Assert.Equal("Portal Room", DungeonGenerator.roomsList[25].roomName);
            Assert.Equal("5", DungeonGenerator.roomsList[25].monsterInRoom);
            Assert.Equal(0, p.currentRoom);
            Assert.Equal("Y", DungeonGenerator.roomsList[0].hasCleared);
        }

        [Fact]
        public async Task A_second_run_in_the_same_process_builds_its_floors()
        {
            NewGame("Fighter");

            // Floors 2 and 3 of this run, then floors 1 and 2 of the next.
            Task build = Task.Run(() => Scenarios.Play("\n\n\n\n", () =>
            {
                foreach (int floor in new[] { 2, 3, 1, 2 })
                {
                    Program.currentFloor = floor;
                    DungeonGenerator.Update();
                }
            }));

            // WhenAny returns the build task only if it finishes within 20 seconds; if the Delay
            // wins, the builds count as hung and the test fails.
            Assert.Same(build, await Task.WhenAny(build, Task.Delay(20000)));
            // Floor 2 of the second run must again have its shop at room 1.
            Assert.Equal("Shop", DungeonGenerator.roomsList[1].roomName);
        }

        // The arrival, the guardian, the wizard and his token.
        const string ToTheStudy = "\n" + "\nA\n\n" + "A\n\n" + "\n";

        [Fact]
        public void Study_odd_machine_and_cat()
        {
            // After reaching the study, the input uses the odd machine with the token, then again
            // with none, then the cat.
            string output = Scenarios.Play(ToTheStudy + "O\nD\n\n\n" + "O\n\n" + "C\n\n", Scenarios.Study);

            Assert.Contains("You gain a mysterious token!", output);
            Assert.Contains("You see the letter: " + Environment.NewLine + "T" + Environment.NewLine, output);
            // Inserting the token uses it up, so the second try is refused.
            Assert.Equal(0, Program.currentPlayer.machineToken);
            Assert.Contains("You don't have a token to insert!", output);
            Assert.Contains("Try asking fur help", output);
        }

        [Theory]
        [InlineData("M\nmcco-pleq-xkzx-iqbv-zkrs-gzbr-sdam-uqxo\n\n\n", "You overcome impossible odds")]
        [InlineData("M\njbjk-odtw-cygx-bgku-jqys-caof-tnex-smvn\n\n\n", "You overcome impossible odds")]
        [InlineData("P\nY\n\n\n", "you did not find the answers you seek")]
        public void Study_machine_codes_and_portal_end_the_game(string choice, string ending)
        {
            // The choice ends the game inside the child process.
            string output = Scenarios.RunScenario(nameof(Scenarios.Study), ToTheStudy + choice, out int exitCode);

            Assert.Contains(ending, output);
            Assert.Equal(0, exitCode);
            // No STATE line means the game ended the process before the scenario could print its
            // state.
            Assert.DoesNotContain("STATE", output);
        }

        [Theory]
        [InlineData(nameof(Scenarios.RiddleDeath), "A\nwrong answer\n\n\n\n", "You died from answering a riddle wrong!")]
        [InlineData(nameof(Scenarios.CombatDeath), "A\n\n\n\n", "Slain by a")]
        public void Death_shows_the_cause_and_ends_the_game(string scenario, string input, string cause)
        {
            // The first line answers the arrival text; the rest answers the riddle or the fight
            // and the death screens.
            string output = Scenarios.RunScenario(scenario, "\n" + input, out int exitCode);

            Assert.Contains("You die!", output);
            Assert.Contains("Game Over!", output);
            Assert.Contains("Cause of Death: " + cause, output);
            Assert.Equal(0, exitCode);
            Assert.DoesNotContain("STATE", output);
        }
    }
}
