using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hint_Hunter.Tests
{
    // Sets the game up as Main leaves it after Start, and plays it: in this process through
    // Console.SetIn/SetOut, or, for the paths through ReadKey and Environment.Exit, in a child
    // process under a terminal.
    static class Scenarios
    {
        // After the end of the input every line read gives null, as in the tests in this process.
        class EndOfInput : TextReader
        {
            TextReader terminal = Console.In;
            bool ended;

            public override string ReadLine()
            {
                string line = ended ? null : terminal.ReadLine();
                ended = line == null;
                return line;
            }
        }

        // Runs one scenario of this class by name in the terminal, then prints the player's state.
        static void Main(string[] args)
        {
            Console.SetIn(new EndOfInput());
            try
            {
                typeof(Scenarios).GetMethod(args[0]).Invoke(null, null);
            }
            catch (TargetInvocationException e) when (e.InnerException is NullReferenceException)
            {
            }
            Player p = Program.currentPlayer;
            Console.WriteLine("STATE hp=" + p.health + " mp=" + p.mp + " coins=" + p.coins + " level=" + p.playerLevel + " xp=" + p.xp + " potions=" + p.healthPotions + " cleared=" + DungeonGenerator.roomsList[p.currentRoom].hasCleared);
        }

        // A new floor as Update builds it (the first input line answers its arrival text), with
        // a new player of the class standing in the cleared entry.
        public static Player NewGame(string playerClass, int floor = 1)
        {
            Program.currentPlayer = new Player { name = "Tester", playerClass = playerClass };
            Program.currentFloor = floor;
            DungeonGenerator.dungeonFloor1 = "";
            DungeonGenerator.dungeonFloor2 = "";
            DungeonGenerator.Update();
            DungeonGenerator.roomsList[0].hasCleared = "Y";
            DungeonGenerator.roomsList[0].hasEntered = "Y";
            Player p = Program.currentPlayer;
            p.currentWeapon = DungeonGenerator.weaponsList[0].weaponName;
            p.currentWeaponDMG = DungeonGenerator.weaponsList[0].weaponDMG;
            p.currentArmor = DungeonGenerator.armorsList[0].armorName;
            p.currentArmorValue = DungeonGenerator.armorsList[0].armorValue;
            return p;
        }

        // The scenarios that the tests run in the terminal; the first input line of each answers
        // the arrival text.
        public static void Potions()
        {
            Player p = NewGame("Fighter");
            p.maxHealth = 30;
            p.health = 1;
            Program.MainLoop();
        }

        public static void Pool()
        {
            Player p = NewGame("Thief");
            p.health = 1;
            p.mp = 0;
            EnterRoom("Healing Pool");
            Program.MainLoop();
        }

        public static void AltarGift()
        {
            Player p = NewGame("Fighter");
            p.playerLevel = 3;
            p.xp = 30;
            p.coins = 100;
            DungeonGenerator.altarAmt = 10;
            EnterRoom("Altar");
            Program.MainLoop();
        }

        // Floor 3's portal room, with a seed of 7 and a bottle of milk.
        public static void Study()
        {
            Player p = Champion(NewGame("Fighter", 3));
            p.seedNumber = 7;
            p.milk = 1;
            p.currentRoom = 25;
            Program.MainLoop();
        }

        public static void RiddleDeath()
        {
            Player p = NewGame("Thief");
            p.health = 1;
            EnterRoom("Riddle Room");
            Program.MainLoop();
        }

        // The riddle room entered from the shop, room 1.
        public static void RiddleBackToShop()
        {
            NewGame("Fighter");
            EnterRoom("Riddle Room");
            Program.currentPlayer.previousRoom = 1;
            Program.MainLoop();
        }

        // A player who always misses and is always hit.
        public static void CombatDeath()
        {
            Player p = NewGame("Thief");
            p.health = 1;
            p.playerLevel = -100;
            p.ac = -100;
            Encounters.RandomEncounter();
        }

        // NewGame in this process.
        public static Player NewGameHere(string playerClass)
        {
            Player p = null;
            Play("\n", () => p = NewGame(playerClass));
            return p;
        }

        // Puts the player, coming from the entry, in room 2 made into an uncleared room of that name.
        public static Rooms EnterRoom(string roomName)
        {
            Rooms room = DungeonGenerator.roomsList[2];
            room.roomName = roomName;
            Program.currentPlayer.currentRoom = 2;
            Program.currentPlayer.previousRoom = 0;
            return room;
        }

        // A player who wins every fight in one blow and is never hit.
        public static Player Champion(Player p)
        {
            p.playerLevel = 100;
            p.currentWeaponDMG = 1000;
            p.ac = 1000;
            p.health = p.maxHealth = 1000;
            return p;
        }

        // Feeds the lines to the game in this process and returns what it printed. The game's
        // loops end only when the input runs out and the next read gives null.
        public static string Play(string input, Action action)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            try
            {
                action();
            }
            catch (NullReferenceException)
            {
            }
            return output.ToString();
        }

        // Runs "dotnet <dll> <args>" under a terminal (util-linux script), fed the input.
        public static string RunInTerminal(string dllAndArgs, string input, out int exitCode)
        {
            ProcessStartInfo start = new ProcessStartInfo("script")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            start.ArgumentList.Add("-qec");
            start.ArgumentList.Add("dotnet " + dllAndArgs);
            start.ArgumentList.Add("/dev/null");
            using Process child = Process.Start(start);
            var output = child.StandardOutput.ReadToEndAsync();
            child.StandardInput.Write(input);
            child.StandardInput.Close();
            if (!child.WaitForExit(60000))
            {
                child.Kill(true);
                throw new TimeoutException(output.Result);
            }
            exitCode = child.ExitCode;
            return output.Result;
        }

        // The built game itself, as a player starts it.
        public static string RunGame(string input, out int exitCode)
        {
            return RunInTerminal("'" + Path.Combine(AppContext.BaseDirectory, "Hint_Hunter.dll") + "'", input, out exitCode);
        }

        // One scenario of this class in the terminal.
        public static string RunScenario(string scenario, string input, out int exitCode)
        {
            return RunInTerminal("'" + typeof(Scenarios).Assembly.Location + "' " + scenario, input, out exitCode);
        }
    }
}
