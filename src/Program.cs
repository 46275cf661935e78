/*
 * Runs a console dungeon crawl in which Main builds the character through Start's menus, equips
 * the first weapon and armor from DungeonGenerator, then hands control to MainLoop. MainLoop looks
 * up the room at currentPlayer.currentRoom in DungeonGenerator.roomsList and runs the event tied
 * to its roomName while hasCleared is "N". Once a room is "Y" it shows a movement and item menu
 * instead. The player, the floor counter and the room records sit in static fields shared with
 * DungeonGenerator and Encounters, so every step sees the changes of the ones before. LevelUp
 * turns XP bands into levels and stat gains, and play ends through Environment.Exit in DeathCheck
 * or in one of the floor-three endings.
 */
using System;


using System.Linq;


 

namespace Hint_Hunter {
    /// <summary>
    /// Keeps the game state in static fields, so the methods here work on currentPlayer and
    /// currentFloor instead of taking parameters, and each call sees what earlier calls changed.
    /// Room data is never held locally; every read goes back to DungeonGenerator.roomsList indexed
    /// by currentPlayer.currentRoom, so a change of currentRoom anywhere immediately changes which
    /// room every later line works on.
    /// </summary>
    internal class Program {

        /// <summary>
        /// The one player record for the run: Start fills in seed, class, name and class bonuses,
        /// Main copies in the starting gear, and MainLoop, the altar outcomes, the potions and
        /// LevelUp all change its stats in place.
        /// </summary>
        public static Player currentPlayer = new Player();

        /// <summary>
        /// Condition of MainLoop's outer loop; within this class it stays true, and the game ends
        /// through Environment.Exit instead of by leaving the loop.
        /// </summary>
        public static bool mainLoop = true;

        /// <summary>
        /// Starts at 1 and rises by one each time the portal option P is taken from the menu. It
        /// multiplies riddle XP and sets the riddle damage formula, and the value 3 turns the
        /// Portal Room into the final fight and the study instead of a floor exit.
        /// </summary>
        public static int currentFloor = 1;

        public static string[] dungeons = { "", "", "", "" };

        public static string currentDungeon = "";

        /// <summary>
        /// Raised just before the floor-three combat; this class sets it to true and never back to
        /// false.
        /// </summary>
        public static bool fightingFinalBoss = false;


        /// <summary>
        /// Order matters here: Start ends by calling DungeonGenerator.Update, so roomsList,
        /// weaponsList and armorsList are read only after that call. If Start exits through the
        /// title menu's quit option, nothing below runs.
        /// </summary>
        static void Main(string[] args) {

            // SetWindowSize is supported only on Windows, so the call is guarded and other
            // platforms keep their current console size; 120 by 40 gives the wide title art and
            // menus room to print.
            if (OperatingSystem.IsWindows())
                System.Console.SetWindowSize(120, 40);
            // Title

            Start();

            // The starting room is marked both cleared and entered, so MainLoop skips its room
            // event on the first pass and goes straight to the movement menu.
            DungeonGenerator.roomsList[0].hasCleared = "Y";
            DungeonGenerator.roomsList[0].hasEntered = "Y";

            // Index 0 of each equipment list is the starter item; its name and damage or armor
            // value are copied into the player, and from then on the character sheet and other
            // code read them from currentPlayer, not from the lists.
            currentPlayer.currentWeapon = DungeonGenerator.weaponsList[0].weaponName;
            currentPlayer.currentWeaponDMG = DungeonGenerator.weaponsList[0].weaponDMG;
            currentPlayer.currentArmor = DungeonGenerator.armorsList[0].armorName;
            currentPlayer.currentArmorValue = DungeonGenerator.armorsList[0].armorValue;

            // Master Window Loop

            MainLoop();

        } // End of Main

        /// <summary>
        /// Drives play one room at a time. The outer loop runs LevelUp and then the room loop;
        /// inside it, continue redraws the current room without a level check, while the final
        /// break returns to the outer loop so LevelUp runs before the room is shown again. Moving
        /// to another room calls MainLoop again from inside this call, so each move adds one nested
        /// call, and the break placed after it runs only if that nested call returns.
        /// </summary>
        public static void MainLoop() {
            // One generator serves every roll made in this call: riddle damage, the altar's
            // blessing and curse rolls, and the room and hallway chance rolls.
            Random rnd = new Random();

            while (mainLoop) {



                // Check for Level UP
                LevelUp();

                // Each pass prints the room description, then either the room's event (hasCleared
                // "N") or the standard menu (hasCleared "Y"). Most event branches set hasCleared
                // to "Y" during the pass, so the menu block at the bottom can run in the same pass
                // right after the event.
                while (true) {

                // Describe Room
                Console.WriteLine(DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc);

                // Check for Enemies
                if (DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared == "N") {


                    // A room holding a monster id fights it before any of the roomName branches
                    // below, so every room type with a monster is fought first and its own event
                    // runs after combat returns.
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].monsterInRoom != "") {

                        Console.WriteLine("You see...");
                        Console.WriteLine("Press Enter to Continue...");
                        Console.ReadLine();
                        // The screen is cleared after Enter so combat starts on an empty console.
                        Console.Clear();
                        // start combat
                        Encounters.Combat(false, DungeonGenerator.roomsList[currentPlayer.currentRoom].monsterInRoom);


                    }// end if is not ""


                    // If riddle encounter
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Riddle Room") {
                        // Riddle rooms are marked entered as soon as the prompt appears. They are
                        // marked cleared only when the riddle is solved.
                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasEntered = "Y";
                        Console.WriteLine("-------------------------------------");
                        Console.WriteLine("| Speak the (A)nswer | (G)o Back    |");
                        Console.WriteLine("| (I)nventory        | (C)har Sheet |");
                        Console.WriteLine("=====================================");


                        string choice = Console.ReadLine();
                        // Empty input becomes "Z" so the Substring(0, 1) checks below always have
                        // a first character to read, since Substring(0, 1) on an empty string
                        // throws; "Z" matches no option and falls to the invalid branch. The same
                        // substitution is used by every menu in this file that reads a first
                        // letter.
                        if (choice == "")
                        {
                            choice = "Z";
                        }
                        if (choice.ToUpper() == "A")
                        {
                            Console.WriteLine("Enter Your Answer...");
                            choice = Console.ReadLine();

                            // The stored answer is uppercased and split on spaces, so each word
                            // counts as an accepted answer on its own. With a stored answer of
                            // "ice frost", the input "ICE" or "frost" is accepted, but "ice frost"
                            // is not, because the whole input is compared against one word at a
                            // time.
                            string[] answerList = DungeonGenerator.riddleRoomAnswer.ToUpper().Split(' ');

                            bool answerIsRight = false;
                            // Stops at the first matching word; both sides are uppercased, so case
                            // never matters.
                            for (int ansCheck = 0; ansCheck < answerList.Length; ansCheck++) {
                                if (choice.ToUpper() == answerList[ansCheck].ToUpper()) {
                                    answerIsRight = true;
                                    break;
                                }
                            }

                            // On success the description is replaced so that later visits show a
                            // solved pillar instead of the riddle text. The reward is floor times
                            // 3 XP, so floor 2 gives 6 XP.
                            if (answerIsRight == true)
                            {
                                Console.WriteLine("You solved the riddle!");
                                DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc = "There is a pillar here with a riddle you have already solved!";
                                Console.WriteLine("You get " + (currentFloor * 3) + " XP!");
                                currentPlayer.xp += (currentFloor * 3);
                                // LevelUp runs straight away so the riddle XP can raise the level
                                // before the two loot rolls and before the room is redrawn.
                                LevelUp();
                                Encounters.Loot();
                                Encounters.Loot();
                                Console.WriteLine("Press Enter to Continue");
                                Console.ReadLine();
                                Console.Clear();
                                // hasCleared is set only after the loot and the Enter pause, so
                                // the continue redraws this room with the standard movement menu
                                // instead of the riddle prompt.
                                DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                                continue;
                            }
                            else {
                                Console.WriteLine("You are wrong!");
                                // Damage grows with the floor: floor 1 rolls one die of 1 to 6,
                                // floor 2 replaces that with 2 plus two dice (4 to 14), and floor
                                // 3 with 3 plus three dice (6 to 21). Any other floor keeps the
                                // single die multiplied by the floor number.
                                int dmg = rnd.Next(1, 7) * currentFloor;
                                if (currentFloor == 2)
                                {
                                    dmg = (currentFloor) + rnd.Next(1, 7) + rnd.Next(1, 7);

                                }

                                else if (currentFloor == 3)
                                {
                                    dmg = (currentFloor) + rnd.Next(1, 7) + rnd.Next(1, 7) + rnd.Next(1,7);
                                }
                                Console.WriteLine("You take " + dmg + " damage!");
                                // causeOfDeath is set before DeathCheck so the game-over screen
                                // can name the riddle. If the player survives, the room stays
                                // uncleared and the continue shows the riddle again, so answers
                                // can be retried at the cost of more damage.
                                currentPlayer.health -= dmg;
                                currentPlayer.causeOfDeath = "You died from answering a riddle wrong!";
                                DeathCheck();
                                Console.WriteLine("Press Enter to Continue");
                                Console.ReadLine();
                                Console.Clear();
                                continue;
                            }

                        } // end choice.ToUpper() == "A"

                        // Reached only for choices other than A, because both answer outcomes end
                        // in continue; the empty-input substitution above keeps this Substring
                        // from throwing.
                        if (choice.Substring(0, 1).ToUpper() == "C") {
                            DrawCharSheet();
                            continue;

                        }// end choice.Substring(0, 1).ToUpper() == "C"

                        if (choice.Substring(0, 1).ToUpper() == "I") {
                            CheckInventory();
                            continue;
                        }

                        if (choice.Substring(0, 1).ToUpper() == "G")
                        {


                            // Going back moves the player to the room recorded by the last Go
                            // call, and the "continue" shows that room as it was.
                            currentPlayer.currentRoom = currentPlayer.previousRoom;
                            // ReadKey pauses on the current screen until any key is pressed;
                            // currentRoom has already been switched by then.
                            Console.ReadKey();
                            Console.Clear();
                            continue;
                        }
                        else {
                            // Any other choice leaves the riddle unsolved and redraws the riddle
                            // room on the next pass.
                            Console.WriteLine("Invalid Command!");
                            Console.Clear();
                                continue;
                        
                        }


                    } // end if riddle room

                    // If Portal
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Portal Room") {

                        // On floor 3 the Portal Room becomes the final fight followed by the
                        // wizard's study, and the block below never returns to the floor code. On
                        // other floors this block is skipped and the room just lists exits and
                        // pays out loot.
                        if (currentFloor == 3) {
                            // Final Boss!!
                            fightingFinalBoss = true;

                            // The room's monster record is set to the same id passed to Combat
                            // next, so the room names the fight that is about to run.
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].monsterInRoom = "6";

                            Console.WriteLine("You have slain a mighty foe, but before you can bind your wounds a robed figure pops into existence!\n");

                            Encounters.Combat(false, "6");
                            
                            Console.WriteLine("The Wizard bends forward clutching his chest. 'You may have won this time. but have not heard the last of me!'");
                            Console.WriteLine("The Wizard vanishes, dropping what looks like a coin. You pick it up.");

                            // The token earned here is what the Odd Machine consumes; it is
                            // incremented rather than set, so a token already held is kept.
                            currentPlayer.machineToken++;

                            Console.WriteLine("You gain a mysterious token!");
                            Console.WriteLine("Press Enter to Continue...");
                            Console.ReadLine();
                            Console.Clear();


                            // The study menu repeats until one of the three endings calls
                            // Environment.Exit, which stops the process; every other choice comes
                            // back to this menu.
                            while (true) {

                                Console.WriteLine("You walk into the far room. It looks like a wizard's study. Four items appear of note. \n\nOne, is a sleeping Black [C]at. Two, is an [O]dd Machine. Three, is an even Odder [M]achine. And finally a \n[P]ortal which you can enter!");


                                string cmd = Console.ReadLine();
                                // Same empty-input substitution as the riddle menu, so
                                // Substring(0, 1) below always has a character.
                                if (cmd == "")
                                {
                                    cmd = "Z";
                                }

                            // If Cat
                            if (cmd.Substring(0, 1).ToUpper() == "C") {

                                    // Milk is checked but not used up, so the cat's hint can be
                                    // shown again as long as at least one bottle is held; without
                                    // milk the cat only purrs.
                                    if (currentPlayer.milk > 0) {

                                        Console.WriteLine("\n\nYou find the cat's dish and fill it with milk. The cat awakes and sleepily begins to lap it up. The cat lays back down. \nAfter he has closes his eyes the cat speaks, 'Try asking fur help'. It drifts off to sleep.\n ");

                                        Console.WriteLine("Press Enter to Continue...");
                                        Console.ReadLine();
                                        Console.Clear();

                                    }

                                else {

                                        Console.WriteLine("\n\nYou pet the cat, which opens one eye, purrs, and returns to sleep.");

                                        Console.WriteLine("Press Enter to Continue...");
                                        Console.ReadLine();
                                        Console.Clear();
                                    }

                            } // End of cat


                                // If Machine
                                else if (cmd.Substring(0, 1).ToUpper() == "M") {

                                    Console.WriteLine("\n\nThis machine strange machine sits on a desk and is made of black metal. On its front is what looks like a window,\n\nthough you can see nothing through it. Letters, numbers, and symbols are aligned in rows before it. Curiously you press one of them.\n\nYou hear clanking, zapping, and other strange noises when the machine suddenly stops and something appears on its window.\n\nxxxx-xxxx-xxxx-xxxx-xxxx-xxxx-xxxx-xxxx\n\nIt seems to be waiting for you to do something.");

                                    // The answer is compared in lowercase, so its case does not
                                    // matter. No empty check is needed here because ToLower and
                                    // string equality both work on an empty string.
                                    cmd = Console.ReadLine();

                                    // Each of the two fixed codes ends the game with its own
                                    // message, shows the character sheet and exits with code 0.
                                    // Any other entry prints "Nothing happens..." and returns to
                                    // the study menu, so codes can be retried without limit.
                                    if (cmd.ToLower() == "mcco-pleq-xkzx-iqbv-zkrs-gzbr-sdam-uqxo") {

                                        Console.Clear();
                                        Console.WriteLine("\n\n'Brooklyn Nine-Nine' appears on the screen. \n\nYou overcome impossible odds and found the answers you seek! \n\nWell done " + currentPlayer.name + "!\n\n But remember... the Archmaster will return!\n");

                                        DrawCharSheet();

                                        Console.WriteLine("Press Enter to Quit");

                                        Console.ReadLine();

                                        Environment.Exit(0);

                                        break;
                                    }

                                    if (cmd.ToLower() == "jbjk-odtw-cygx-bgku-jqys-caof-tnex-smvn") {

                                        Console.WriteLine("'The Promised Neverland' appears on the screen. \n\nYou overcome impossible odds and found the answers you seek! \n\nWell done " + currentPlayer.name + "!\n\n But remember... the Archmaster will return!");

                                        DrawCharSheet();

                                        Console.WriteLine("Press Enter to Quit");

                                        Console.ReadLine();

                                        Environment.Exit(0);

                                        break;
                                    }

                                    Console.WriteLine("Nothing happens...");
                                    Console.WriteLine("Press Enter to Continue...");
                                    Console.ReadLine();
                                    Console.Clear();

                            } // End of machine


                                // If Portal
                                else if (cmd.Substring(0, 1).ToUpper() == "P") {
                                    
                                    // Entering the portal needs a second confirmation: only input
                                    // starting with Y ends the game, and anything else, including
                                    // an empty line turned into "Z", returns to the study.
                                    Console.WriteLine("Are you sure? [Y]es / [N]o.");
                                    cmd = Console.ReadLine();
                                    if (cmd == "")
                                    {
                                        cmd = "Z";
                                    }

                                    if (cmd.Substring(0, 1).ToUpper() == "Y") {
                                        
                                        // This ending, like the two machine endings, prints the
                                        // character sheet and ends the process, so the final state
                                        // of the player is shown once before the game quits.
                                        Console.WriteLine("\n\nWell done " + currentPlayer.name + "!\n\nYou have faced great peril and escaped with your life! You are stronger and wiser than before, \nbut you did not find the answers you seek.\n\nPlay again if you dare!");

                                        DrawCharSheet();

                                        Console.WriteLine("Press Enter to Quit");

                                        Console.ReadLine();

                                        Environment.Exit(0);

                                        break;
                                    }
                                    else {
                                        Console.WriteLine("Press Enter to Continue...");
                                        Console.ReadLine();
                                        Console.Clear();
                                    }

                                }// End of portal

                                // If Odd Machine
                                else if (cmd.Substring(0, 1).ToUpper() == "O") {

                                    Console.WriteLine("\n\nThis machine stands about waist high and is made of black metal. On its front is what looks like a window, \nthough you can see nothing through it.\n\nOn its top are two slits, about the size of a coin. One has the symbol of a [D]emon, the other an [U]mbrella.");

                                    // A token is required. The count is set to zero before the
                                    // slot is chosen, so the token is spent on any answer, even
                                    // one that is neither D nor U and shows no letter at all.
                                    if (currentPlayer.machineToken > 0) {

                                        Console.WriteLine("\n\nWhere do you insert the token?");

                                        currentPlayer.machineToken = 0;

                                        cmd = Console.ReadLine();
                                        if (cmd == "")
                                        {
                                            cmd = "Z";
                                        }

                                        Console.WriteLine("\nCuriously you insert the token you grabbed from the wizard, and the machine whirls to life!");
                                        Console.WriteLine("\nYou hear clanking, zapping, and other strange noises when the machine suddenly stops and a letter begins to form behind its window...");

                                        // D and U each print one letter from their own table,
                                        // picked by seedNumber. Start accepts only 1 to 32, so
                                        // exactly one case in either table matches, and the same
                                        // seed always gives the same letter because seedNumber is
                                        // set once per run.
                                        if (cmd.Substring(0, 1).ToUpper() == "D") {
                                            Console.WriteLine("Press Enter to Continue...");
                                            // This ReadLine only pauses before the letter appears;
                                            // the text typed is not used.
                                            cmd = Console.ReadLine();
                                            Console.WriteLine("You see the letter: ");


                                            // Demon slot: the letter printed depends only on the
                                            // seed number entered before character creation.
                                            switch (currentPlayer.seedNumber) {
                                                case 1: Console.WriteLine("J"); break;
                                                case 2: Console.WriteLine("B"); break;
                                                case 3: Console.WriteLine("J"); break;
                                                case 4: Console.WriteLine("K"); break;
                                                case 5: Console.WriteLine("O"); break;
                                                case 6: Console.WriteLine("D"); break;
                                                case 7: Console.WriteLine("T"); break;
                                                case 8: Console.WriteLine("W"); break;
                                                case 9: Console.WriteLine("C"); break;
                                                case 10: Console.WriteLine("Y"); break;
                                                case 11: Console.WriteLine("G"); break;
                                                case 12: Console.WriteLine("X"); break;
                                                case 13: Console.WriteLine("B"); break;
                                                case 14: Console.WriteLine("G"); break;
                                                case 15: Console.WriteLine("K"); break;
                                                case 16: Console.WriteLine("U"); break;
                                                case 17: Console.WriteLine("J"); break;
                                                case 18: Console.WriteLine("Q"); break;
                                                case 19: Console.WriteLine("Y"); break;
                                                case 20: Console.WriteLine("S"); break;
                                                case 21: Console.WriteLine("C"); break;
                                                case 22: Console.WriteLine("A"); break;
                                                case 23: Console.WriteLine("O"); break;
                                                case 24: Console.WriteLine("F"); break;
                                                case 25: Console.WriteLine("T"); break;
                                                case 26: Console.WriteLine("N"); break;
                                                case 27: Console.WriteLine("E"); break;
                                                case 28: Console.WriteLine("X"); break;
                                                case 29: Console.WriteLine("S"); break;
                                                case 30: Console.WriteLine("M"); break;
                                                case 31: Console.WriteLine("V"); break;
                                                case 32: Console.WriteLine("N"); break;
                                            }
                                        }

                                        else if (cmd.Substring(0, 1).ToUpper() == "U") {
                                            Console.WriteLine("Press Enter to Continue...");


                                            cmd = Console.ReadLine();
                                            Console.WriteLine("You see the letter: ");


                                            // Umbrella slot: a second table over the same 1 to 32
                                            // seeds, with its own letter for each seed.
                                            switch (currentPlayer.seedNumber) {
                                                case 1: Console.WriteLine("M"); break;
                                                case 2: Console.WriteLine("C"); break;
                                                case 3: Console.WriteLine("C"); break;
                                                case 4: Console.WriteLine("O"); break;
                                                case 5: Console.WriteLine("P"); break;
                                                case 6: Console.WriteLine("L"); break;
                                                case 7: Console.WriteLine("E"); break;
                                                case 8: Console.WriteLine("Q"); break;
                                                case 9: Console.WriteLine("X"); break;
                                                case 10: Console.WriteLine("K"); break;
                                                case 11: Console.WriteLine("Z"); break;
                                                case 12: Console.WriteLine("X"); break;
                                                case 13: Console.WriteLine("I"); break;
                                                case 14: Console.WriteLine("Q"); break;
                                                case 15: Console.WriteLine("B"); break;
                                                case 16: Console.WriteLine("V"); break;
                                                case 17: Console.WriteLine("Z"); break;
                                                case 18: Console.WriteLine("K"); break;
                                                case 19: Console.WriteLine("R"); break;
                                                case 20: Console.WriteLine("S"); break;
                                                case 21: Console.WriteLine("G"); break;
                                                case 22: Console.WriteLine("Z"); break;
                                                case 23: Console.WriteLine("B"); break;
                                                case 24: Console.WriteLine("R"); break;
                                                case 25: Console.WriteLine("S"); break;
                                                case 26: Console.WriteLine("D"); break;
                                                case 27: Console.WriteLine("A"); break;
                                                case 28: Console.WriteLine("M"); break;
                                                case 29: Console.WriteLine("U"); break;
                                                case 30: Console.WriteLine("Q"); break;
                                                case 31: Console.WriteLine("X"); break;
                                                case 32: Console.WriteLine("O"); break;
                                            }
                                        }

                                        // Shared pause for all three slot outcomes, including
                                        // input that matched neither slot, before the study menu
                                        // is drawn again.
                                        Console.WriteLine("Press Enter to Continue...");
                                        Console.ReadLine();
                                        Console.Clear();
                                    }

                                    else {
                                        // Without a token the machine only describes itself; the
                                        // final fight above is where this file adds one.
                                        Console.WriteLine("\nYou don't have a token to insert!");
                                        Console.WriteLine("\nPress Enter to Continue...");
                                        Console.ReadLine();
                                        Console.Clear();
                                    }


                                } // End of odd machine

                                else {
                                    // Unknown study commands wait for Enter, then the study menu
                                    // is shown again.
                                    Console.WriteLine("Invalid Command!");
                                    Console.ReadLine();
                                    Console.Clear();
                                }
                            } //END of while for floor 3.


                        } // end of if FINAL BOSS

                        // Reached on floors other than 3, after any guard fight. The room is
                        // marked entered and its exits listed before the loot is rolled, so the
                        // player sees where to go next.
                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasEntered = "Y";

                        // Find Exits
                        FindExits();

                        // If the player sneaked out of the guard fight, clearing and the four loot
                        // rolls are skipped, and the continue runs the loop again for whatever
                        // room is current afterwards.
                        if (Encounters.sneakedAway)

                            continue;


                        Console.WriteLine("");
                        // Clearing before the loot means the menu block at the bottom runs in this
                        // same pass, where the P option appears because the roomName is still
                        // Portal Room.
                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";

                        // Four loot rolls, twice the count given by the other rooms, as the reward
                        // for the floor's portal room.
                        Encounters.Loot();
                        Encounters.Loot();
                        Encounters.Loot();
                        Encounters.Loot();



                    } // end if portal room

                    // If Healing Pool
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Healing Pool") {
                        // The pool stays uncleared until the player drinks, so every visit shows
                        // this menu instead of the standard one, with the same N, E, S, W, I, C, H
                        // and M options plus D.
                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasEntered = "Y";

                        FindExits();
                        char pad2 = ' ';

                        Console.WriteLine("-----------------------------------------");
                        // Menu rows are 41 characters wide: "| NAME: " (8) plus the name padded to
                        // 32 plus "|" (1). PadRight never cuts, and Start's 12-character name
                        // limit keeps the name well inside its field.
                        Console.WriteLine("| NAME: " + currentPlayer.name.PadRight(32, pad2) + "|");
                        Console.WriteLine("| (N)orth | (E)ast       | (S)outh      |");
                        Console.WriteLine("| (W)est  | (I)nventory  | (C)har Sheet |");
                        Console.WriteLine("| Use (H)ealing P.       | Use (M)ana P.|");
                        Console.WriteLine("| (D)rink from the pool                 |");
                        Console.WriteLine("=========================================");
                        Console.WriteLine("| Coins: " + currentPlayer.coins.ToString().PadRight(31, pad2) + "|");
                        // HP and MP values are padded to 3 characters and AC to 2, keeping this
                        // row at 41 characters while values stay within those widths; a longer
                        // value pushes the closing bar to the right.
                        Console.WriteLine("|  HP: " + currentPlayer.health.ToString().PadRight(3, pad2) + "/" + currentPlayer.maxHealth.ToString().PadRight(3, pad2) + " MP: " + currentPlayer.mp.ToString().PadRight(3, pad2) + "/" + currentPlayer.maxMP.ToString().PadRight(3, pad2) + " AC: " + currentPlayer.ac.ToString().PadRight(2, pad2) + "       |");
                        Console.WriteLine("=========================================");



                        // Empty input becomes "Z" for the same reason as the riddle menu: every
                        // branch after the first reads Substring(0, 1).
                        string sChoice = Console.ReadLine();
                        if (sChoice == "")

                        {
                            sChoice = "Z";
                        }

                        // Drinking is matched on the whole input, so only the single letter D
                        // triggers it; the other choices use only the first letter, so "north"
                        // works for N.
                        if (sChoice.ToUpper() == "D")
                        {
                            Console.WriteLine("Your HP and MP are restored!");
                            // Drinking fully restores HP and MP, clears the pool and appends a
                            // note to its description so later visits show that it was used.
                            currentPlayer.health = currentPlayer.maxHealth;
                            currentPlayer.mp = currentPlayer.maxMP;
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc += "\n\nYou have drank from this pool.";
                            Console.ReadKey();
                            Console.Clear();
                            // MainLoop starts over on the same room, which is now cleared and
                            // therefore gets the standard menu instead of the pool menu.
                            MainLoop();
                        }
                        else if (sChoice.Substring(0, 1).ToUpper() == "N")
                        {
                            // Movement re-enters MainLoop after the Go call changes currentRoom.
                            // If that exit does not exist, the room is unchanged and the pool menu
                            // is shown again.
                            GoNorth();
                            MainLoop();
                        }

                        // East
                        else if (sChoice.Substring(0, 1).ToUpper() == "E")
                        {
                            GoEast();
                            MainLoop();
                        }

                        // South
                        else if (sChoice.Substring(0, 1).ToUpper() == "S")
                        {
                            GoSouth();
                            MainLoop();
                        }

                        // West
                        else if (sChoice.Substring(0, 1).ToUpper() == "W")
                        {
                            GoWest();
                            MainLoop();
                        }

                        // Health Potion
                        else if (sChoice.Substring(0, 1).ToUpper() == "H")
                        {
                            // Potion, inventory and sheet choices fall out of the pool block. The
                            // pool is still uncleared, so the standard menu is skipped, and the
                            // loop's final break runs LevelUp before the pool menu is drawn again.
                            UseHealthPotion();
                        }

                        // Mana Potion
                        else if (sChoice.Substring(0, 1).ToUpper() == "M")
                        {
                            UseManaPotion();
                        }

                        else if (sChoice.Substring(0, 1).ToUpper() == "I")
                        {
                            CheckInventory();
                        }

                        else if (sChoice.Substring(0, 1).ToUpper() == "C")
                        {
                            DrawCharSheet();
                        }

                        else
                        {
                            // Invalid input falls out the same way and the pool menu is redrawn
                            // after the LevelUp check.
                            Console.WriteLine("Invalid Command!");
                            Console.Clear();
                        }
                    } // end if healing pool

                    // If Altar
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Altar") {
                        // The altar trades coins through DungeonGenerator.altarAmt, a single
                        // amount shared by every altar, so what happens here changes the price and
                        // payout at any later altar.
                        Console.WriteLine("");

                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasEntered = "Y";
                        // Exits are listed before the menu because the altar, while uncleared,
                        // never reaches the standard menu that would otherwise print them.
                        FindExits();
                        char pad3 = ' ';

                        Console.WriteLine("-----------------------------------------");
                        Console.WriteLine("| NAME: " + currentPlayer.name.PadRight(32, pad3) + "|");
                        Console.WriteLine("| (N)orth | (E)ast       | (S)outh      |");
                        Console.WriteLine("| (W)est  | (I)nventory  | (C)har Sheet |");
                        Console.WriteLine("| Use (H)ealing P.       | Use (M)ana P.|");
                        // The same altarAmt is shown for both give and take, each padded to 3
                        // characters to keep the row aligned.
                        Console.WriteLine("| (G)ive " + DungeonGenerator.altarAmt.ToString().PadRight(3, pad3) + " Coins |  (T)ake " + DungeonGenerator.altarAmt.ToString().PadRight(3, pad3) + " Coins  |");
                        Console.WriteLine("=========================================");
                        Console.WriteLine("| Coins: " + currentPlayer.coins.ToString().PadRight(31, pad3) + "|");
                        Console.WriteLine("|  HP: " + currentPlayer.health.ToString().PadRight(3, pad3) + "/" + currentPlayer.maxHealth.ToString().PadRight(3, pad3) + " MP: " + currentPlayer.mp.ToString().PadRight(3, pad3) + "/" + currentPlayer.maxMP.ToString().PadRight(3, pad3) + " AC: " + currentPlayer.ac.ToString().PadRight(2, pad3) + "       |");
                        Console.WriteLine("=========================================");



                        // Same empty-input substitution as the other menus, protecting the
                        // Substring checks that follow the give and take tests.
                        string sChoice = Console.ReadLine();
                        if (sChoice == "")

                        {
                            sChoice = "Z";
                        }

                        // Give and take are matched on the whole input, so only G or T; every
                        // other option uses the first letter.
                        if (sChoice.ToUpper() == "G")
                        {
                            // Giving needs coins at least equal to altarAmt. Paying then doubles
                            // altarAmt, so an offering of 10 makes the next offering, here or at
                            // another altar, cost 20.
                            if (currentPlayer.coins >= DungeonGenerator.altarAmt)
                            {
                                currentPlayer.coins -= DungeonGenerator.altarAmt;
                                Console.WriteLine("You gave " + DungeonGenerator.altarAmt + " GOLD!");
                                DungeonGenerator.altarAmt += DungeonGenerator.altarAmt;
                                DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                                // The new description records the offering, and with hasCleared
                                // set, the altar shows the standard menu from now on.
                                DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc = "You see an altar to an unfamilar god. It has the head of " + DungeonGenerator.godHeadText + " and the body of " + DungeonGenerator.godBodyText + ".\n\nYou have already made an offering.";


                                // Pauses on the payment message before the blessing roll.
                                Console.ReadKey();
                                // random blessings
                                int blessR = rnd.Next(1, 6);


                                // rnd.Next(1, 6) returns 1 to 5, so each of the five outcomes has
                                // an equal one-in-five chance; four are blessings and case 5
                                // lowers max MP.
                                switch (blessR) {
                                    case 1:
                                        Console.WriteLine("You have been blessed with a level!");

                                        // Case 1 raises XP to the start of the next band in the
                                        // LevelUp table and calls LevelUp. For example, xp 30
                                        // becomes 50, which LevelUp turns into level 4. At 310 XP
                                        // or more no branch matches, so no level is granted
                                        // although the message still prints.
                                        if (currentPlayer.xp < 5) {
                                            currentPlayer.xp = 5;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 5 && currentPlayer.xp < 25) {
                                            currentPlayer.xp = 25;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 25 && currentPlayer.xp < 50) {
                                            currentPlayer.xp = 50;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 50 && currentPlayer.xp < 80) {
                                            currentPlayer.xp = 80;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 80 && currentPlayer.xp < 120) {
                                            currentPlayer.xp = 120;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 120 && currentPlayer.xp < 160) {
                                            currentPlayer.xp = 160;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 160 && currentPlayer.xp < 210) {
                                            currentPlayer.xp = 210;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 210 && currentPlayer.xp < 260) {
                                            currentPlayer.xp = 260;
                                            LevelUp();
                                        }
                                        else if (currentPlayer.xp >= 260 && currentPlayer.xp < 310) {
                                            currentPlayer.xp = 310;
                                            LevelUp();
                                        }



                                        Console.WriteLine("Press Enter to Continue");
                                        Console.ReadLine();
                                        break;

                                    case 2:
                                        // rnd.Next(1, 7) gives 1 to 6 extra max HP, and HP is set
                                        // to the new maximum, so this blessing also heals fully.
                                        int hpBonus = rnd.Next(1, 7);
                                        Console.WriteLine("You have been blessed! Your vitality has been bolstered!");
                                        Console.WriteLine("Your max HP has increased by " + hpBonus + "!");
                                        currentPlayer.maxHealth += hpBonus;
                                        currentPlayer.health = currentPlayer.maxHealth;

                                        Console.WriteLine("Press Enter to Continue");
                                        Console.ReadLine();
                                        break;

                                    case 3:
                                        // rnd.Next(1, 5) gives 1 to 4 extra max MP, and current MP
                                        // is refilled to the new maximum.
                                        int mpBonus = rnd.Next(1, 5);

                                        Console.WriteLine("You have been blessed! Your spirit has been bolstered!");
                                        Console.WriteLine("Your max MP has increased by " + mpBonus + "!");
                                        currentPlayer.maxMP += mpBonus;
                                        currentPlayer.mp = currentPlayer.maxMP;

                                        Console.WriteLine("Press Enter to Continue");
                                        Console.ReadLine();
                                        break;

                                    case 4:
                                        Console.WriteLine("You have been blessed with divine protection!");
                                        Console.WriteLine("Your AC has increased by 1!");
                                        // A flat AC gain of 1; AC is otherwise changed only by
                                        // class setup, the Thief's level-ups and the matching
                                        // altar curse.
                                        currentPlayer.ac += 1;

                                        Console.WriteLine("Press Enter to Continue");
                                        Console.ReadLine();
                                        break;

                                    case 5:
                                        // Takes 1 to 4 max MP and sets current MP to the resulting
                                        // maximum.
                                        int mpCurse = rnd.Next(1, 5);

                                        Console.WriteLine("This was an alter to a god of Thieves! You have been cursed! Your spirit has been drained! ");
                                        Console.WriteLine("Your max MP has decreased by " + mpCurse + "!");
                                        currentPlayer.maxMP -= mpCurse;
                                        currentPlayer.mp = currentPlayer.maxMP;

                                        Console.WriteLine("Press Enter to Continue");
                                        Console.ReadLine();
                                        break;

                                }// End of blessing switch



                                // The continue redraws the altar, now cleared, with the standard
                                // menu.
                                Console.Clear();
                                continue;
                            }
                            else
                            {
                                // A failed offering continues with the altar still uncleared, so
                                // it can be tried again once the player has enough coins.
                                Console.WriteLine("You don't have enough Gold!");
                                Console.WriteLine("Press Enter to Continue");
                                Console.ReadLine();
                                Console.Clear();
                                continue;
                            }

                        }

                        if (sChoice.ToUpper() == "T")
                        {
                            // Taking adds altarAmt to the coins and then sets altarAmt to 0; since
                            // doubling 0 stays 0, later give or take choices at any altar move no
                            // coins.
                            currentPlayer.coins += DungeonGenerator.altarAmt;

                            Console.WriteLine("You stole " + DungeonGenerator.altarAmt + " GOLD!");
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc = "You see an altar to an unfamilar god. It has the head of " + DungeonGenerator.godHeadText + " and the body of " + DungeonGenerator.godBodyText + ".\n\nYou have already stolen the offering.";
                            DungeonGenerator.altarAmt = 0;
                            // Taking also clears the altar, so the curse below runs once per
                            // altar.
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";

                            // random curse
                            int curseR = rnd.Next(1, 6);
                            // One of five equally likely outcomes: losing a level, max HP, max MP
                            // or AC, or, in case 5, gaining max MP.
                            switch (curseR) {
                                case 1:
                                    Console.WriteLine("You have been cursed and lost a level!");

                                    // Case 1 moves XP to the start of the previous band and sets
                                    // the level to match, then takes 8 max HP and 4 max MP and
                                    // refills both. For example, xp 60 (the level 4 band) becomes
                                    // 25 at level 3. Below 5 XP it only resets XP to 0, and at 310
                                    // or more nothing changes.
                                    if (currentPlayer.xp < 5) {
                                        currentPlayer.xp = 0;
                                    }
                                    else if (currentPlayer.xp >= 5 && currentPlayer.xp < 25) {
                                        currentPlayer.xp = 0;
                                        currentPlayer.playerLevel = 1;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }
                                    else if (currentPlayer.xp >= 25 && currentPlayer.xp < 50) {
                                        currentPlayer.xp = 5;
                                        currentPlayer.playerLevel = 2;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }
                                    else if (currentPlayer.xp >= 50 && currentPlayer.xp < 80) {
                                        currentPlayer.xp = 25;
                                        currentPlayer.playerLevel = 3;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }
                                    else if (currentPlayer.xp >= 80 && currentPlayer.xp < 120) {
                                        currentPlayer.xp = 50;
                                        currentPlayer.playerLevel = 4;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }
                                    else if (currentPlayer.xp >= 120 && currentPlayer.xp < 160) {
                                        currentPlayer.xp = 80;
                                        currentPlayer.playerLevel = 5;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }
                                    else if (currentPlayer.xp >= 160 && currentPlayer.xp < 210) {
                                        currentPlayer.xp = 120;
                                        currentPlayer.playerLevel = 6;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }
                                    else if (currentPlayer.xp >= 210 && currentPlayer.xp < 260) {
                                        currentPlayer.xp = 160;
                                        currentPlayer.playerLevel = 7;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }
                                    else if (currentPlayer.xp >= 260 && currentPlayer.xp < 310) {
                                        currentPlayer.xp = 210;
                                        currentPlayer.playerLevel = 8;
                                        currentPlayer.maxHealth -= 8;
                                        currentPlayer.health = currentPlayer.maxHealth;
                                        currentPlayer.maxMP -= 4;
                                        currentPlayer.mp = currentPlayer.maxMP;
                                    }



                                    Console.WriteLine("Press Enter to Continue");
                                    Console.ReadLine();
                                    break;

                                case 2:
                                    // Max HP drops by 1 to 6 and HP is set to the new maximum, so
                                    // DeathCheck ends the game when the maximum reaches 0 or
                                    // below, with "A curse!" as the cause.
                                    int hpCurse = rnd.Next(1, 7);

                                    Console.WriteLine("You have been cursed! Your vitality has been sapped!");
                                    Console.WriteLine("Your max HP has decreased by " + hpCurse + "!");
                                    currentPlayer.maxHealth -= hpCurse;
                                    currentPlayer.health = currentPlayer.maxHealth;
                                    currentPlayer.causeOfDeath = "A curse!";
                                    DeathCheck();

                                    Console.WriteLine("Press Enter to Continue");
                                    Console.ReadLine();
                                    break;

                                case 3:
                                    int mpCurse = rnd.Next(1, 5);

                                    Console.WriteLine("You have been cursed! Your spirit has been sapped!");
                                    Console.WriteLine("Your max MP has decreased by " + mpCurse + "!");
                                    currentPlayer.maxMP -= mpCurse;
                                    // Max MP is kept at 0 or above before current MP is set to it.
                                    if (currentPlayer.maxMP < 0)
                                        currentPlayer.maxMP = 0;

                                    currentPlayer.mp = currentPlayer.maxMP;

                                    Console.WriteLine("Press Enter to Continue");
                                    Console.ReadLine();
                                    break;

                                case 4:
                                    Console.WriteLine("You have been cursed with divine vulnerability!");
                                    Console.WriteLine("Your AC has decreased by 1!");
                                    // AC can go down by 1 for each altar robbed.
                                    currentPlayer.ac -= 1;

                                    Console.WriteLine("Press Enter to Continue");
                                    Console.ReadLine();
                                    break;

                                case 5:
                                    int mpBonus = rnd.Next(1, 5);

                                    Console.WriteLine("This was an alter to a god of Thieves! You have been blessed! Your spirit has been bolstered! ");
                                    Console.WriteLine("Your max MP has increased by " + mpBonus + "!");
                                    // The thieves' god rewards the theft: 1 to 4 extra max MP,
                                    // refilled to full.
                                    currentPlayer.maxMP += mpBonus;
                                    currentPlayer.mp = currentPlayer.maxMP;

                                    Console.WriteLine("Press Enter to Continue");
                                    Console.ReadLine();
                                    break;
                            }// End of curse switch

                            // end of curse list


                            Console.WriteLine("Press Enter to Continue");
                            // ReadKey waits for one key, then the continue redraws the altar, now
                            // cleared, with the standard menu.
                            Console.ReadKey();
                            Console.Clear();
                            continue;

                        }

                        // These options leave the altar uncleared, so the loop's final break runs
                        // LevelUp and then shows the altar menu again.
                        if (sChoice.Substring(0, 1).ToUpper() == "H")
                        {
                            UseHealthPotion();
                        }


                        else if (sChoice.Substring(0, 1).ToUpper() == "C")
                        {
                            DrawCharSheet();
                        }

                        else if (sChoice.Substring(0, 1).ToUpper() == "I")
                        {
                            CheckInventory();
                        }

                        else if (sChoice.Substring(0, 1).ToUpper() == "M")
                        {
                            UseManaPotion();
                        }

                        // North
                        else if (sChoice.Substring(0, 1).ToUpper() == "N")
                        {
                            // Same movement pattern as the pool: the Go call moves the player if
                            // the exit exists, and MainLoop is entered again for the new room.
                            GoNorth();
                            MainLoop();
                        }

                        // East
                        else if (sChoice.Substring(0, 1).ToUpper() == "E")
                        {
                            GoEast();
                            MainLoop();
                        }

                        // South
                        else if (sChoice.Substring(0, 1).ToUpper() == "S")
                        {
                            GoSouth();
                            MainLoop();
                        }

                        // West
                        else if (sChoice.Substring(0, 1).ToUpper() == "W")
                        {
                            GoWest();
                            MainLoop();
                        }
                        else
                        {
                            // Invalid altar input leaves it uncleared and the altar menu returns
                            // after the LevelUp check.
                            Console.WriteLine("Invalid Command!");
                            Console.Clear();
                        }



                    } // end if Altar

                    // If Trapped Room
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Trapped Room") {
                        // TrapTriggers resolves the trap and sets leftTrapRoom; only a player who
                        // stayed in the room gets the level check, two loot rolls and clearing.
                        Encounters.TrapTriggers();

                        if (Encounters.leftTrapRoom == false) {
                            LevelUp();

                            Encounters.Loot();
                            Encounters.Loot();
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";

                        }
                        // Going back leaves the player in the room before, shown as it was.
                        else
                            continue;
                    } // end if trapped

                    // If Room
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Room") {
                        // Marked entered before the roll, so the room counts as visited whatever
                        // the roll gives.
                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasEntered = "Y";

                        // rChance is 1 to 100: 1 to 9 finds one loot roll and clears the room, 11
                        // to 70 starts a random encounter, 72 to 89 turns the room into a trap,
                        // and every other roll clears the room with nothing found.
                        int rChance = rnd.Next(1, 101);

                        if (rChance < 10) {
                            Console.WriteLine("");
                            Console.WriteLine("You find suspiciously unguarded treasure!");
                            Console.WriteLine("");
                            // Only one loot roll and no LevelUp call for unguarded treasure, so XP
                            // earned elsewhere waits for the next outer loop pass.
                            Encounters.Loot();

                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                        }



                        // roll for Random Encounter
                        else if (rChance > 10 && rChance <= 70) {
                            // After the encounter, a sneak-away skips LevelUp, loot and clearing,
                            // so the room stays uncleared and rolls again when it is next shown.
                            Encounters.RandomEncounter();

                            Console.WriteLine("");

                            if (Encounters.sneakedAway)

                                continue;


                            Console.WriteLine("");

                            // LevelUp runs before the loot so XP from the fight is turned into a
                            // level first.
                            LevelUp();

                            Encounters.Loot();
                            Encounters.Loot();

                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                        }

                        // roll for Trap
                        else if (rChance > 71 && rChance <= 89) {
                            // Renaming the room makes the trap permanent: if the player leaves
                            // before clearing it, the next visit goes through the Trapped Room
                            // branch above instead of rolling rChance again.
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName = "Trapped Room";

                            // rnd.Next(1, 4) picks one of three trap types, each with a
                            // one-in-three chance, stored on the room before TrapTriggers runs.
                            int trapType = rnd.Next(1, 4);

                            switch (trapType) {
                                case 1:
                                    // Collapsing Ceiling
                                    DungeonGenerator.roomsList[currentPlayer.currentRoom].trapType = "Collapsing Ceiling";
                                    break;

                                case 2:
                                    // Runes
                                    DungeonGenerator.roomsList[currentPlayer.currentRoom].trapType = "Mind Blast Runes";
                                    break;

                                case 3:
                                    // Spear
                                    DungeonGenerator.roomsList[currentPlayer.currentRoom].trapType = "Spear Trap";
                                    break;
                            }

                            Encounters.TrapTriggers();

                            // Same rule as the Trapped Room branch: staying earns a level check,
                            // two loot rolls and clearing, while leaving continues the loop
                            // without clearing.
                            if (Encounters.leftTrapRoom == false) {
                                LevelUp();

                                // Loot
                                Encounters.Loot();
                                Encounters.Loot();
                                DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";

                            }
                            else
                                continue;
                        }// end of setup trap

                        // Else nothing happens
                        else {
                            // Nothing happens, and the room is cleared so the menu block runs in
                            // this same pass.
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                        }

                    } // end of if room

                    // If Hallway Room
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Hallway") {
                        // Marked entered before the roll, as with ordinary rooms.
                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasEntered = "Y";

                        // hChance is 1 to 100: 1 to 20 triggers a trap, 21 to 40 a random
                        // encounter, 41 to 51 abandoned treasure, and 52 to 100 an empty hallway
                        // that is simply cleared.
                        int hChance = rnd.Next(1, 101);

                        // roll trap
                        if (hChance <= 20) {
                            // No trap type is chosen here, so TrapTriggers runs with whatever
                            // trapType the hallway already holds. If the player leaves the trap,
                            // the hallway stays uncleared and rolls hChance again on a later pass
                            // in it.
                            Encounters.TrapTriggers();

                            if (Encounters.leftTrapRoom == false) {
                                LevelUp();

                                // Loot
                                Encounters.Loot();
                                Encounters.Loot();
                                DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";

                            }


                        }// end of setup trap

                        // roll enc
                        else if (hChance >= 21 && hChance <= 40) {
                            // A sneak-away leaves the hallway uncleared and continues the loop,
                            // just as in ordinary rooms.
                            Encounters.RandomEncounter();

                            Console.WriteLine("");

                            if (Encounters.sneakedAway)

                                continue;


                            Console.WriteLine("");

                            LevelUp();

                            // Loot
                            Encounters.Loot();
                            Encounters.Loot();
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                        }

                        // Roll for items
                        else if (hChance > 40 && hChance < 52) {
                            Console.WriteLine("You find treasure abandoned in the hallway!");

                            // Unlike unguarded treasure in rooms, hallway treasure gets a LevelUp
                            // call and two loot rolls.
                            LevelUp();

                            // Loot
                            Encounters.Loot();
                            Encounters.Loot();
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                        }

                        else {
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";
                        }



                    }// end of if Hallway

                    // If Shop
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Shop") {
                        DungeonGenerator.roomsList[currentPlayer.currentRoom].hasEntered = "Y";

                        // Only hasEntered is set here. If the shop is still uncleared after
                        // Encounters.Shop returns, the standard menu is skipped and the next pass
                        // opens the shop again.
                        Encounters.Shop();
                    }// end of shop



                } // end of if hasCleared == "N"





                // The standard menu, shown for any cleared room, including one cleared by its
                // event earlier in this same pass.
                if (DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared == "Y") {
                    // Find Exits
                    FindExits();

                    // Basic Input
                    char pad = ' ';

                    // Uses the same 41-character layout as the pool and altar menus, with the name
                    // padded to 32 and the coins to 31.
                    Console.WriteLine("-----------------------------------------");
                    Console.WriteLine("| NAME: " + currentPlayer.name.PadRight(32, pad) + "|");
                    Console.WriteLine("| (N)orth | (E)ast       | (S)outh      |");
                    Console.WriteLine("| (W)est  | (I)nventory  | (C)har Sheet |");
                    Console.WriteLine("| Use (H)ealing P.       | Use (M)ana P.|");

                    // The portal option is shown and accepted only in a Portal Room, which reaches
                    // this menu only after its event has cleared it.
                    if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Portal Room") {
                        Console.WriteLine("| Enter (P)ortal                        |");
                    }

                    Console.WriteLine("=========================================");
                    Console.WriteLine("| Coins: " + currentPlayer.coins.ToString().PadRight(31, pad) + "|");
                    Console.WriteLine("|  HP: " + currentPlayer.health.ToString().PadRight(3, pad) + "/" + currentPlayer.maxHealth.ToString().PadRight(3, pad) + " MP: " + currentPlayer.mp.ToString().PadRight(3, pad) + "/" + currentPlayer.maxMP.ToString().PadRight(3, pad) + " AC: " + currentPlayer.ac.ToString().PadRight(2, pad) + "       |");
                    Console.WriteLine("=========================================");



                    string choice = Console.ReadLine();
                    // Empty input becomes "Z" so every Substring(0, 1) test below has a character;
                    // "Z" reaches the invalid-command branch.
                    if (choice == "")

                    {
                        choice = "Z";
                    }

                    // North
                    if (choice.Substring(0, 1).ToUpper() == "N") {
                        // Each move calls MainLoop again instead of returning; the break after it
                        // leaves the room loop only when that nested call returns.
                        GoNorth();
                        MainLoop();
                        break;

                    }

                    // East
                    if (choice.Substring(0, 1).ToUpper() == "E") {
                        GoEast();
                        MainLoop();
                        break;

                    }

                    // South
                    if (choice.Substring(0, 1).ToUpper() == "S") {
                        GoSouth();
                        MainLoop();
                        break;

                    }

                    // West
                    if (choice.Substring(0, 1).ToUpper() == "W") {
                        GoWest();
                        MainLoop();
                        break;

                    }

                    // The character sheet continues the room loop, so the room is redrawn without
                    // a LevelUp check; inventory and potions instead reach the final break and
                    // pass through LevelUp first.
                    if (choice.Substring(0, 1).ToUpper() == "C") {
                        DrawCharSheet();
                        continue;

                    }

                    if (choice.Substring(0, 1).ToUpper() == "I") {
                        CheckInventory();

                    }

                    else if (choice.Substring(0, 1).ToUpper() == "H") {
                        UseHealthPotion();
                    }

                    else if (choice.Substring(0, 1).ToUpper() == "M") {
                        UseManaPotion();
                    }

                    // Portal Room Travel
                    else if (DungeonGenerator.roomsList[currentPlayer.currentRoom].roomName == "Portal Room" && choice.Substring(0, 1).ToUpper() == "P") {

                            // Taking the portal raises the floor and asks DungeonGenerator.Update
                            // for the next floor's rooms before the player is placed in room 0.
                            currentFloor++;
                            DungeonGenerator.Update();

                            currentPlayer.currentRoom = 0;
                            // Room 0 is marked cleared so the new floor opens on the menu instead
                            // of a room event, as Main does for the first floor.
                            DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared = "Y";

                    }

                    else {
                        // An unknown command waits for Enter, then the loop's final break sends
                        // control back through LevelUp.
                        Console.WriteLine("That is not a valid command!");
                        Console.ReadLine();
                        Console.Clear();
                    }


                } // end of if hasCleared == "Y"

                // Ends the room loop for this pass; the outer while then runs LevelUp and starts a
                // new room loop on the same current room.
                break;

                } // end of room loop


            } // end of while mainLoop


        } // End of MainLoop

        static void Start() {
            // Title screen and new-game setup. Choices 2, 3, 4 and invalid input show their
            // screen, call Start again and return, so only the innermost call carries on into
            // setup; choice 5 exits the process. Only choice 1 reaches the seed, class and name
            // steps, which end by calling DungeonGenerator.Update.
            Console.Title = "Hint Hunt";

            // Title
            string title =  "\r\n\r\n          \r\n\r\n                 _________ _       _________                     _       _________\r\n        |\\     /|\\__   __/( (    /|\\__   __/  |\\     /||\\     /|( (    /|\\__   __/\r\n        | )   ( |   ) (   |  \\  ( |   ) (     | )   ( || )   ( ||  \\  ( |   ) (   \r\n        | (___) |   | |   |   \\ | |   | |     | (___) || |   | ||   \\ | |   | |   \r\n        |  ___  |   | |   | (\\ \\) |   | |     |  ___  || |   | || (\\ \\) |   | |   \r\n        | (   ) |   | |   | | \\   |   | |     | (   ) || |   | || | \\   |   | |   \r\n        | )   ( |___) (___| )  \\  |   | |     | )   ( || (___) || )  \\  |   | |   \r\n        |/     \\|\\_______/|/    )_)   )_(     |/     \\|(_______)|/    )_)   )_(   \r\n                                                                          \r\n\r\n          By: Alex Sample\r\n\r\n";
            //Logo

            Console.WriteLine(title);

            Console.WriteLine("1. New Game");
            Console.WriteLine("2. Help");
            Console.WriteLine("3. Credits");
            Console.WriteLine("4. Disclaimer");
            Console.WriteLine("5. Quit");
            Console.WriteLine("\nType a Number 1 -5 and then Press Enter.");

            string choice = Console.ReadLine();

            // The return after the nested Start stops this call from falling through into
            // character creation a second time once the nested call has finished setup.
            if (choice == "4") {
                Console.Clear();
                // Title Logo
                Console.WriteLine("\r\n\r\n          \r\n\r\n                 _________ _       _________                     _       _________\r\n        |\\     /|\\__   __/( (    /|\\__   __/  |\\     /||\\     /|( (    /|\\__   __/\r\n        | )   ( |   ) (   |  \\  ( |   ) (     | )   ( || )   ( ||  \\  ( |   ) (   \r\n        | (___) |   | |   |   \\ | |   | |     | (___) || |   | ||   \\ | |   | |   \r\n        |  ___  |   | |   | (\\ \\) |   | |     |  ___  || |   | || (\\ \\) |   | |   \r\n        | (   ) |   | |   | | \\   |   | |     | (   ) || |   | || | \\   |   | |   \r\n        | )   ( |___) (___| )  \\  |   | |     | )   ( || (___) || )  \\  |   | |   \r\n        |/     \\|\\_______/|/    )_)   )_(     |/     \\|(_______)|/    )_)   )_(   \r\n                                           \r\n");
                Console.WriteLine("ALEX SAMPLE AND SAMPLE STUDIO LLC CLAIMS NO LIABILITY FOR DATA LOSS OR OTHER PROBLEMS CAUSED DIRECTLY\nOR INDIRECTLY BY THIS SOFTWARE. THE USER IS ASSUMING THE ENTIRE RISK AS TO THE SOFTWARE’S QUALITY AND ACCURACY.");

               

                Console.WriteLine("\nPress Enter To Continue...");
                Console.ReadLine();
                Console.Clear();
                Start();
                return;
            }

            if (choice == "3") {
                Console.Clear();
                Console.WriteLine("\r\n\r\n          \r\n\r\n                     _________ _       _________                     _       _________\r\n            |\\     /|\\__   __/( (    /|\\__   __/  |\\     /||\\     /|( (    /|\\__   __/\r\n            | )   ( |   ) (   |  \\  ( |   ) (     | )   ( || )   ( ||  \\  ( |   ) (   \r\n            | (___) |   | |   |   \\ | |   | |     | (___) || |   | ||   \\ | |   | |   \r\n            |  ___  |   | |   | (\\ \\) |   | |     |  ___  || |   | || (\\ \\) |   | |   \r\n            | (   ) |   | |   | | \\   |   | |     | (   ) || |   | || | \\   |   | |   \r\n            | )   ( |___) (___| )  \\  |   | |     | )   ( || (___) || )  \\  |   | |   \r\n            |/     \\|\\_______/|/    )_)   )_(     |/     \\|(_______)|/    )_)   )_(   \r\n                                           \r\n             ");
                Console.WriteLine("Alex Sample   - Design/Programming/Writing");
                Console.WriteLine("Jamie Sample  - Additonal Writing/Tester");
                Console.WriteLine("Robin Sample  - Additonal Design");
                Console.WriteLine("\nCode Copyrighted 2020 Alex Sample");

              

                Console.WriteLine("\nPress Enter To Continue...");
                Console.ReadLine();
                Console.Clear();
                Start();
                return;
            }


            // Quitting from the title ends the process before any dungeon is built.
            if (choice == "5") {
                Environment.Exit(0);
            }

            // Help 

            if (choice == "2") {
                Console.Clear();
                // The help screen repeats until input starts with C. Text containing the words
                // checked below prints a short reply and returns to the title; anything else is
                // rejected and the help text is shown again.
                while (true) {
                    Console.WriteLine("Hint Hunt is a text-based Dungeon Crawl RPG. You need to move through a series of dungeons and overcome various trials.\nTo control the game simply enter a [C]ommand in this console window and press enter. You can just enter the character\ninside the brackets, or the entire word. Uppercase or lowercase is fine. \n\nTry it now, type the letter C or the word Command and then press Enter!");

                    string continueYN = Console.ReadLine();
                    // Empty input becomes "Z" so the first-letter check below does not throw.
                    if (continueYN == "")
                    {
                        continueYN = "Z";
                    }
                    if (continueYN.Substring(0, 1).ToUpper() == "C")
                    {
                        Console.WriteLine("Good job! That's all you need to know to control the game! I'll leave everything else for you to discover!\n\nJust remember that the game won't save any progress. If you close the game, you lose everything.\nAlso, the game is much easier if you map the dungeons on graph paper as you go through them.\n\nGood Luck!\n\n Press Enter to Continue...");
                    
                        continueYN=Console.ReadLine();
                        Console.Clear();
                        Start();
                        return;
                    }

                    // Text containing POLL together with DEMON or UMBRELLA, in any case, prints a
                    // fixed reply and returns to the title menu; POLL alone is rejected like any
                    // other input. Input starting with C never gets here, because the check above
                    // returns first.
                    if (continueYN.ToUpper().Contains("POLL")) {

                        // Output some polls!
                        Console.WriteLine("");

                        if (continueYN.ToUpper().Contains("DEMON")) {

                            Console.WriteLine("TPN");
                            Console.WriteLine("Press Enter To Continue...");
                            Console.ReadLine();
                            Console.Clear();
                            Start();
                            return;
                        }

                        if (continueYN.ToUpper().Contains("UMBRELLA")) {
                            Console.WriteLine("B99");
                            Console.WriteLine("Press Enter To Continue...");
                            Console.ReadLine();
                            Console.Clear();
                            Start();
                            return;
                        }

                        // Invalid... send back into loop
                        Console.WriteLine("Invalid command! Try Again!");
                        Console.WriteLine("Press Enter To Continue...");
                        Console.ReadLine();
                        Console.Clear();
                        continue;



                    }

                    else {
                        Console.WriteLine("Invalid command! Try Again!");
                        Console.WriteLine("Press Enter To Continue...");
                        Console.ReadLine();
                        Console.Clear();
                        continue;
                    }

                } // End of Loop

            } // End of 2

            // And a Seed Number

            else if (choice == "1") {

            int seedNum;
            bool seedTest = false;

                // The seed must parse as an integer from 1 to 32. seedTest is forced to false for
                // out-of-range numbers so the loop asks again, and an accepted value is stored as
                // currentPlayer.seedNumber, which picks the letters shown by the Odd Machine on
                // floor 3.
                do {
                    Console.WriteLine("Before we can start a new game please enter a number between 1-32, for reasons, and then Press Enter.");
                    choice = Console.ReadLine();

                    seedTest = Int32.TryParse(choice, out seedNum);
                    if (!seedTest || seedNum < 1 || seedNum > 32) {
                        Console.WriteLine("Invalid Number!");
                        Console.WriteLine("Press Enter to Continue");
                        Console.ReadLine();
                        Console.Clear();
                        seedTest = false;
                    }
                    else {
                        currentPlayer.seedNumber = seedNum;
                    }


                }

                while (seedTest == false);


            } // end of 1

            else {
                Console.WriteLine("Invalid Command!");
                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                Console.Clear();
                Start();
                return;
            }

            


                // Class choice: 1 and 2 leave the loop, and 3 shows both class descriptions and
                // asks again. A Thief keeps the stats the Player already has, while a Fighter gets
                // 1 extra AC, 10 max HP at full health and a shield.
                while (true) // Character Creation
            {
                Console.WriteLine("What Class Will You Play As?");
                Console.WriteLine("1. Fighter");
                Console.WriteLine("2. Thief");
                Console.WriteLine("3. What's the Difference?");

                choice = Console.ReadLine();

                if (choice == "1") {
                    currentPlayer.playerClass = "Fighter";
                    currentPlayer.ac += 1;
                    currentPlayer.maxHealth = 10;
                    currentPlayer.health = 10;
                    currentPlayer.hasSheild = true;
                    break;
                }

                if (choice == "2") {
                    currentPlayer.playerClass = "Thief";
                    break;
                }

                if (choice == "3") {
                    Console.Clear();
                    // The listed techniques match the ones LevelUp announces for each class at
                    // levels 2, 4, 6 and 8.
                    Console.WriteLine("Fighter\nThis class is the most survivable. As a fighter you have the most hitpoints, can wear the best armor,\nand you start the game with a sheild. You can also wield the best weapons in the game. There's nothing graceful about this\nclass, hit things (hard)\nuntil they don't hit back.\n\n");

                    Console.WriteLine("LEVEL 2: Shield Bash     |  MP:2  |  Attacks Target With Chance To Stun.");
                    Console.WriteLine("LEVEL 4: Power Attack    |  MP:3  |  Deals Double DMG but Next Monster Atk is +2 to Hit. ");
                    Console.WriteLine("LEVEL 6: Second [W]ind   |  MP:1  |  Heal Between 10% and 33% of Max HP");
                    Console.WriteLine("LEVEL 8: Double Attack   |  MP:4  |  Attacks Twice Without Enemy Attacking Back.");


                    Console.WriteLine("Press Enter to Continue");
                    choice = Console.ReadLine();
                    Console.Clear();

                    Console.WriteLine("Thief\nThis class relies on swiftness and luck. You are better at sneaking, whether past enemies, or behind them for \nextra damaging backstabs. Thiefs can attempt to disarm traps. They can only use light armor and weapons.\n\n");
                    Console.WriteLine("LEVEL 2: Backstab       |  MP:2  |  +2 to Hit & D6 Extra Damage Per Every 3 Player Levels");
                    Console.WriteLine("LEVEL 4: Swiftness      |  MP:1  |  Attacks and Next Enemy's Attack is -2 to Hit");
                    Console.WriteLine("LEVEL 6: Double Attack  |  MP:3  |  Attacks and Next Enemy's Attack is -2 to Hit");
                    Console.WriteLine("LEVEL 8: Critical Hit   |  MP:10 |  Score a Critical Hit Against the Enemy.");
                    Console.WriteLine("Press Enter to Continue");
                    choice = Console.ReadLine();
                    Console.Clear();


                    Console.WriteLine("Press Enter to Continue");
                    choice = Console.ReadLine();
                    Console.Clear();
                }

                else {
                    // Anything else prints a message and asks for the class again without clearing
                    // the screen.
                    Console.WriteLine("Invalid Command!");
                }



            } // end of while for Class Choice


            Console.Clear();

            // Name

            bool nameTest = false;
            // The name must be 12 characters or fewer (Length below 13), which keeps the padded
            // name fields of the menus and character sheet aligned. An empty name passes this
            // check and becomes "Hunter" just after.
            do
            {
                Console.WriteLine("Name: (12 Characters Max)");
                currentPlayer.name = Console.ReadLine();
                if (currentPlayer.name.Length < 13)

                {
                    nameTest = true;
                }

                else
                {
                    Console.WriteLine("Your name is too long!");
                }


            }
            while (nameTest == false);

            Console.Clear();

            if (currentPlayer.name == "") {
                currentPlayer.name = "Hunter";
            }

            // The intro screen uses the final name, so the empty-name default must be applied
            // before it.
            Console.WriteLine("You seek answers. You believe they are held by the Archmaster, a powerful wizard specialized in dimensional magic.\n\nYour search has led you here standing before such a dimensional arch, its threshold swirls with ever changing colored \nlight. You know not what lies beyond other than possibly, eventually, its creator. You step into the portal, and\nout again into... \n\nsomewhere. \n\nThe air is cool, but your soul burns hot with determination! You are woefully unprepared for the dangers that await\nyou, but reknown and KNOWLEDGE await the victorious! \n\nGood luck, " + currentPlayer.name + "! You will need it.");

            Console.ReadLine();

            Console.Clear();

            // Update runs last, after seed, class and name are set; Main reads roomsList,
            // weaponsList and armorsList right after Start returns.
            DungeonGenerator.Update();

        } // End of Start

        // Find Exits
        public static void FindExits() {
            // An exit value of -1 means no door that way; each open side adds a bracketed label
            // and a trailing space that TrimEnd removes. With exits north and west the text reads
            // "There are exits to the [N]orth [W]est.", and exactly one exit uses the singular
            // wording.
            string exitsTxt = "";
            int numExits = 0;

            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].northExit != -1) {
                exitsTxt += "[N]orth ";
                numExits++;
            }

            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].eastExit != -1) {
                exitsTxt += "[E]ast ";
                numExits++;
            }

            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].southExit != -1) {
                exitsTxt += "[S]outh ";
                numExits++;
            }

            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].westExit != -1) {
                exitsTxt += "[W]est ";
                numExits++;
            }

            if (numExits == 1 ) {
                Console.WriteLine("");
                Console.WriteLine("There is an exit to the " + exitsTxt.TrimEnd() + ".");
            }
                
            else {
            Console.WriteLine("");
            Console.WriteLine("There are exits to the " + exitsTxt.TrimEnd() + ".");
            }

        } // end of Find Exits

        // Go North
        public static void GoNorth() {
            // Moves only through an existing exit (not -1). previousRoom is saved first, which the
            // riddle's go-back option reads, then currentRoom becomes the neighbour's index. A
            // rejected move pauses and leaves both fields unchanged.
            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].northExit != -1) {

                Random rnd = new Random();

                currentPlayer.previousRoom = currentPlayer.currentRoom;
                currentPlayer.currentRoom = DungeonGenerator.roomsList[currentPlayer.currentRoom].northExit;

                // Re Describe Room
                Console.WriteLine(DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc);

                // Entering an already cleared room, different from the one just left, has a
                // one-in-six chance (rnd.Next(1, 7) returns 1 to 6) of a random encounter;
                // uncleared rooms get their own event from MainLoop instead.
                if (DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared == "Y" && currentPlayer.currentRoom != currentPlayer.previousRoom && rnd.Next(1, 7) == 1)
                {
                    Encounters.RandomEncounter();
                }
                Console.Clear();
            }
            else {
                Console.WriteLine("There are no exits that way!");
                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                Console.Clear();
            }


        } // End of GoNorth

        /// <summary>
        /// Same steps as GoNorth, using eastExit.
        /// </summary>
        public static void GoEast() {

            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].eastExit != -1) {

                Random rnd = new Random();

                currentPlayer.previousRoom = currentPlayer.currentRoom;
                currentPlayer.currentRoom = DungeonGenerator.roomsList[currentPlayer.currentRoom].eastExit;

                // Re Describe Room
                Console.WriteLine(DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc);

                if (DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared == "Y" && currentPlayer.currentRoom != currentPlayer.previousRoom && rnd.Next(1, 7) == 1) {
                    Encounters.RandomEncounter();
                }

                Console.Clear();
            }
            else {
                Console.WriteLine("There are no exits that way!");
                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                Console.Clear();
            }

        }// End of GoEast

        /// <summary>
        /// Same steps as GoNorth, using southExit.
        /// </summary>
        public static void GoSouth() {

            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].southExit != -1) {

                Random rnd = new Random();

                currentPlayer.previousRoom = currentPlayer.currentRoom;
                currentPlayer.currentRoom = DungeonGenerator.roomsList[currentPlayer.currentRoom].southExit;

                // Re Describe Room
                Console.WriteLine(DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc);

                if (DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared == "Y" && currentPlayer.currentRoom != currentPlayer.previousRoom && rnd.Next(1, 7) == 1) {
                    Encounters.RandomEncounter();
                }

                Console.Clear();
            }
            else {
                Console.WriteLine("There are no exits that way!");
                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                Console.Clear();
            }

        }// End of GoSouth

        /// <summary>
        /// Same steps as GoNorth, using westExit.
        /// </summary>
        public static void GoWest() {

            if (DungeonGenerator.roomsList[currentPlayer.currentRoom].westExit != -1) {

                Random rnd = new Random();

                currentPlayer.previousRoom = currentPlayer.currentRoom;
                currentPlayer.currentRoom = DungeonGenerator.roomsList[currentPlayer.currentRoom].westExit;

                // Re Describe Room
                Console.WriteLine(DungeonGenerator.roomsList[currentPlayer.currentRoom].roomDesc);

                if (DungeonGenerator.roomsList[currentPlayer.currentRoom].hasCleared == "Y" && currentPlayer.currentRoom != currentPlayer.previousRoom && rnd.Next(1, 7) == 1) {
                    Encounters.RandomEncounter();
                }

                Console.Clear();
            }
            else {
                Console.WriteLine("There are no exits that way!");
                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                Console.Clear();
            }

        }// End of GoWest

        // CheckInventory
        public static void CheckInventory() {
            // Coins are always listed; other items appear only when their count is above zero. The
            // throwing weapon is named axes for a Fighter and daggers for any other class.
            Console.WriteLine("You have:");
            Console.WriteLine(currentPlayer.coins + " Coins");

            if (currentPlayer.throwingWpns > 0) {

                if (currentPlayer.playerClass == "Fighter") {
                    Console.WriteLine(currentPlayer.throwingWpns + " [T]hrowing Axes");
                }

                if (currentPlayer.playerClass != "Fighter") {
                    Console.WriteLine(currentPlayer.throwingWpns + " [T]hrowing Daggers");
                }


            }

            if (currentPlayer.healthPotions > 0) {
                Console.WriteLine(currentPlayer.healthPotions + " [H]ealth Potions");
            }

            if (currentPlayer.manaPotions > 0) {
                Console.WriteLine(currentPlayer.manaPotions + " [M]ana Potions");
            }



            if (currentPlayer.milk > 0) {
                Console.WriteLine(currentPlayer.milk + " Mil[k] Bottles");
            }


            Console.WriteLine("Press Enter to Continue");
            Console.ReadLine();
            Console.Clear();
        } // end of CheckInventory

        public static void DeathCheck() {
            // Does nothing while health is above zero. At zero or below it prints the cause the
            // caller set beforehand, shows the character sheet and ends the process, so code after
            // a DeathCheck call runs only when the player survived.
            if (currentPlayer.health <= 0) {
                // You are dead
                Console.WriteLine("You die!");
                Console.ReadKey();
                Console.Clear();

                Console.WriteLine("Game Over!");

                // The summary reads name, level and class from currentPlayer as they stand at the
                // moment of death.
                Console.WriteLine(currentPlayer.name + " died a level " + currentPlayer.playerLevel + " " + currentPlayer.playerClass + ".");
                
                Console.WriteLine("Cause of Death: " + currentPlayer.causeOfDeath + "\n");

                // DrawCharSheet waits for Enter itself; the ReadKey that follows adds one more
                // pause before the process ends.
                DrawCharSheet();

                Console.ReadKey();
                Environment.Exit(0);

            }
        }

        // Draw Char Sheet
        public static void DrawCharSheet() {
            // Draws a box 25 characters wide: each row's label, padded value and closing bar add
            // up to 25, such as "| NAME: " (8) plus the name padded to 12 plus "    |" (5). A
            // value longer than its pad width pushes the right border out.
            char pad = ' ';
            Console.WriteLine("-------------------------");
            Console.WriteLine("| NAME: " + currentPlayer.name.PadRight(12, pad) + "    |");
            Console.WriteLine("| LEVEL: " + currentPlayer.playerLevel.ToString().PadRight(2, pad) + "             |");
            Console.WriteLine("| XP: " + currentPlayer.xp.ToString().PadRight(18, pad) + "|");
            Console.WriteLine("| CLASS: " + currentPlayer.playerClass.ToString().PadRight(7, pad) + "        |");

            // HP and MP rows: the current value padded to 3, a slash, the maximum padded to 14, so
            // 6 + 3 + 1 + 14 + 1 = 25.
            Console.WriteLine("| HP: " + currentPlayer.health.ToString().PadRight(3, pad) + "/" + currentPlayer.maxHealth.ToString().PadRight(14, pad) + "|");
            Console.WriteLine("| MP: " + currentPlayer.mp.ToString().PadRight(3, pad) + "/" + currentPlayer.maxMP.ToString().PadRight(14, pad) + "|");

            Console.WriteLine("| AC: " + currentPlayer.ac.ToString().PadRight(18, pad) + "|");
            Console.WriteLine("| T. WEAPONS: " + currentPlayer.throwingWpns.ToString().PadRight(10, pad) + "|");
            Console.WriteLine("| E. WEAPON: " + currentPlayer.currentWeapon.PadRight(11, pad) + "|");

            // Fighter and Thief rows show the weapon die plus the player level; a Wizard row shows
            // the die alone.
            if (currentPlayer.playerClass == "Fighter")
            {
                Console.WriteLine("| WEAPON DMG: d" + currentPlayer.currentWeaponDMG.ToString().PadRight(2, pad) + " + " + currentPlayer.playerLevel.ToString().PadRight(2, pad) + "  |");
            }

            if (currentPlayer.playerClass == "Thief")
            {
                Console.WriteLine("| WEAPON DMG: d" + currentPlayer.currentWeaponDMG.ToString().PadRight(2, pad) + " + " + currentPlayer.playerLevel.ToString().PadRight(2, pad) + "  |");
            }

            if (currentPlayer.playerClass == "Wizard")
            {
                Console.WriteLine("| WEAPON DMG: d" + currentPlayer.currentWeaponDMG.ToString().PadRight(2, pad) + "       |");
            }


            Console.WriteLine("| ARMOR: " + currentPlayer.currentArmor.ToString().PadRight(15,pad) + "|");


            // Only Fighters get the shield row; the label is padded to 24 so the bar lands in the
            // 25th column.
            if (currentPlayer.playerClass == "Fighter") {
                Console.WriteLine("| SHIELD".PadRight(24, pad) + "|");
            }

            Console.WriteLine("| Coins: " + currentPlayer.coins.ToString().PadRight(15, pad) + "|");



            Console.WriteLine("-------------------------");
            
            // The sheet waits for Enter and clears the screen itself, so callers such as the menus
            // and DeathCheck need no pause of their own for it.
            Console.WriteLine("Press Enter to Continue");
            Console.ReadLine();
            Console.Clear();
        } // end of DrawCharSheet

        // Use Health Potion
        public static void UseHealthPotion() {

            if (currentPlayer.healthPotions > 0) {
                currentPlayer.healthPotions -= 1;
                // Heals a third of max HP plus 2, truncated toward zero: max HP 10 gives 3.3 + 2 =
                // 5.3, so 5. Healing stops at the maximum, and ReadKey waits for one key whether
                // or not a potion was used.
                int effect = (int)(currentPlayer.maxHealth * 0.33 + 2);
                Console.WriteLine("You heal " + effect.ToString() + " hit points.");
                currentPlayer.health += effect;
                if (currentPlayer.health >= currentPlayer.maxHealth) {
                    currentPlayer.health = currentPlayer.maxHealth;
                }
            }
            else {
                Console.WriteLine("You don't have any Health Potions!");
            }
            Console.ReadKey();
            Console.Clear();
        }

        // Use Mana Potion
        public static void UseManaPotion() {

            if (currentPlayer.manaPotions > 0) {
                currentPlayer.manaPotions -= 1;
                // Same formula for MP: max MP 6 gives 1.98 + 2 = 3.98, which truncates to 3, and
                // the total is capped at max MP.
                int effect = (int)(currentPlayer.maxMP * 0.33 + 2);
                Console.WriteLine("You gain " + effect.ToString() + " mana points.");
                currentPlayer.mp += effect;
                if (currentPlayer.mp >= currentPlayer.maxMP) {
                    currentPlayer.mp = currentPlayer.maxMP;
                }
            }
            else {
                Console.WriteLine("You don't have any Mana Potions!");
            }
            Console.ReadKey();
            Console.Clear();
        }


        /* LEVEL UP SYSTEM

        Current Numbers
        L1: 0-4
        L2: 5-24
        L3: 25-49
        L4: 50-79
        L5: 80-119
        L6: 120-159
        L7: 160-209
        L8: 210-259
        L9: 260-309
        L10: 310 (MAX)

        */

        public static void LevelUp() {

            // Each branch checks an XP band and a level below that band's level, then sets the
            // level, adds class gains and returns, so one call raises the level at most once. The
            // level is set from the band: xp 30 at level 1 skips the first branch and sets level 3
            // directly, granting that branch's gains only once.
            Random rnd = new Random();
            int addStat = 0;

            // From Level 1
            if (currentPlayer.xp >= 5 && currentPlayer.xp < 25 && currentPlayer.playerLevel == 1) {

                // Thieves gain 1 AC at every even level: 2, 4, 6, 8 and 10.
                if (currentPlayer.playerClass == "Thief") {
                    currentPlayer.ac += 1;
                }
                currentPlayer.playerLevel = 2;
                // Message
                Console.WriteLine("LEVEL UP! You are now Level 2!");

                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    // Wizard gains at this level: 2 to 6 max MP and 1 to 4 max HP, with both
                    // refilled to full.
                    addStat = rnd.Next(2, 7);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 5);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health = currentPlayer.maxHealth;
                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    // Fighter rolls: rnd.Next(2, 5) gives 2 to 4 max MP and rnd.Next(3, 11) gives
                    // 3 to 10 max HP. MP ends refilled to the new maximum, and HP rises by the
                    // gain, capped at the maximum.
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Sheild Bash Tech!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;
                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    // Thief rolls: 2 to 4 max MP and rnd.Next(3, 9) for 3 to 8 max HP, so Thieves
                    // gain less HP per level than Fighters. Current MP and HP rise by the gains,
                    // capped at the new maxima.
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Backstab Tech!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    Console.WriteLine("You gain " + addStat + " Max HP!");

                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;



                }

                // Every level-up waits for Enter so the gains can be read before the room is
                // redrawn.
                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; 
            }

            // From Level 2
            if (currentPlayer.xp >= 25 && currentPlayer.xp < 50 && currentPlayer.playerLevel < 3) {
                // From level 2, or from level 1 with XP already in this band, to level 3; no
                // technique is announced for either class at this level.
                currentPlayer.playerLevel = 3;
                // Message
                Console.WriteLine("LEVEL UP! You are now Level 3!");

                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 7);
                    addStat = 4;
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 5);
                    addStat = 4;
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health = currentPlayer.maxHealth;
                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;


                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; //End of Level 2 Pass to Level 3
            }

            // From Level 3
            if (currentPlayer.xp >= 50 && currentPlayer.xp < 80 && currentPlayer.playerLevel < 4) {

                if (currentPlayer.playerClass == "Thief") {
                    currentPlayer.ac += 1;
                }
                    // Message
                    Console.WriteLine("LEVEL UP! You are now Level 4!");
                // Level 4 is where the Fighter's Power Attack and the Thief's Swiftness are
                // announced, matching the class descriptions in Start.
                currentPlayer.playerLevel = 4;
                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 7);
                    addStat = 6;
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 5);
                    addStat = 4;
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health = currentPlayer.maxHealth;
                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Power Attack Tech!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Swiftness Tech!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;


                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; //End of Level 3 Pass to Level 4
            }

            // From Level 4
            if (currentPlayer.xp >= 80 && currentPlayer.xp < 120 && currentPlayer.playerLevel < 5) {
                // Message
                Console.WriteLine("LEVEL UP! You are now Level 5!");
                // Level 5 announces no technique.
                currentPlayer.playerLevel = 5;
                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 7);
                    addStat = 6;
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 5);
                    addStat = 4;
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health = currentPlayer.maxHealth;
                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; //End of Level 4 Pass to Level 5
            }

            // From Level 5
            if (currentPlayer.xp >= 120 && currentPlayer.xp < 160 && currentPlayer.playerLevel < 6) {

                if (currentPlayer.playerClass == "Thief") {
                    currentPlayer.ac += 1;
                }
                    // Message
                    Console.WriteLine("LEVEL UP! You are now Level 6!");
                // Level 6 announces Second Wind for Fighters and Double Attack for Thieves.
                currentPlayer.playerLevel = 6;
                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(1, 7);
                    addStat = 4;
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Second Wind Tech!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 13);
                    addStat = 10;
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Double Attack Tech!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; //End of Level 5 Pass to Level 6
            }

            // From Level 6
            if (currentPlayer.xp >= 160 && currentPlayer.xp < 210 && currentPlayer.playerLevel < 7) {
                    // Message
                    Console.WriteLine("LEVEL UP! You are now Level 7!");
                // Level 7 announces no technique.
                currentPlayer.playerLevel = 7;
                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(1, 7);
                    addStat = 4;
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 13);
                    addStat = 10;
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;


                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; //End of Level 6 Pass to Level 7
            }

            // From Level 7
            if (currentPlayer.xp >= 210 && currentPlayer.xp < 260 && currentPlayer.playerLevel < 8) {

                if (currentPlayer.playerClass == "Thief") {
                    currentPlayer.ac += 1;
                }
                    // Message
                    Console.WriteLine("LEVEL UP! You are now Level 8!");
                // Level 8 announces Double Attack for Fighters and Critical Hit for Thieves, the
                // last techniques in the class descriptions.
                currentPlayer.playerLevel = 8;
                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 7);
                    addStat = 6;
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 5);
                    addStat = 4;
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health = currentPlayer.maxHealth;
                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Double Attack Tech!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    Console.WriteLine("\nYou learned the Critical Hit Tech!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;


                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; //End of Level 7 Pass to Level 8
            }

            // From Level 8
            if (currentPlayer.xp >= 260 && currentPlayer.xp < 310 && currentPlayer.playerLevel < 9) {
                // Message
                Console.WriteLine("LEVEL UP! You are now Level 9!");
                // Level 9 is the last band with an upper XP bound, 309.
                currentPlayer.playerLevel = 9;
                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 7);
                    addStat = 6;
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 5);
                    addStat = 4;
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;


                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
                return; //End of Level 8 Pass to Level 9
            }

            // From Level 9
            if (currentPlayer.xp >= 310 && currentPlayer.playerLevel < 10) {
                // Message
                Console.WriteLine("LEVEL UP! You are now Level 10!");
                currentPlayer.playerLevel = 10;

                if (currentPlayer.playerClass == "Thief") {
                    currentPlayer.ac += 1;
                }

                // Wizard
                if (currentPlayer.playerClass == "Wizard")
                {
                    addStat = rnd.Next(2, 7);
                    addStat = 6;
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(1, 5);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Fighter
                if (currentPlayer.playerClass == "Fighter")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 11);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;

                    Console.WriteLine("You gain " + addStat + " Max HP!");

                }

                // Thief
                if (currentPlayer.playerClass == "Thief")
                {
                    addStat = rnd.Next(2, 5);
                    currentPlayer.maxMP += addStat;
                    Console.WriteLine("You gain " + addStat + " Max MP!");
                    currentPlayer.mp += addStat;
                    if (currentPlayer.mp > currentPlayer.maxMP)
                        currentPlayer.mp = currentPlayer.maxMP;

                    addStat = rnd.Next(3, 9);
                    currentPlayer.maxHealth += addStat;
                    currentPlayer.health += addStat;
                    if (currentPlayer.health > currentPlayer.maxHealth)
                        currentPlayer.health = currentPlayer.maxHealth;


                    Console.WriteLine("You gain " + addStat + " Max HP!");


                }

                // This last branch has no return, but no further checks follow, so the method ends
                // here either way.
                Console.WriteLine("Press Enter to Continue");
                Console.ReadLine();
            }



        } // End of LevelUp

    }


}
