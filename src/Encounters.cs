/*
 * Runs the encounters a room can hand the player: turn-based fights against a monster picked by id
 * from per-realm tables, random loot, traps and the imp's shop. Every routine reads and changes
 * the shared Program.currentPlayer, and fights, loot and traps scale with Program.currentFloor, so
 * both must be set before any call. Combat runs the fight loop and passes each player roll to
 * PlayerAttack. TrapTriggers passes the harm to SpringTrap, and Combat and Loot use ThrowingWeapon
 * for the class's item name. The two static flags sneakedAway and leftTrapRoom tell the caller how
 * a fight or trap ended, and each is cleared at the start of its own routine.
 */
using System;
using System.Linq;

namespace Hint_Hunter {
    class Encounters {

        // True only after the player sneaked away from a random encounter. Every fight starts
        // by setting it back to false.
        public static bool sneakedAway = false;

        // True only after the player went back from a trap instead of crossing it.
        public static bool leftTrapRoom = false;

        // Monster names of each realm, read by the monster id: "1" to "4" the ordinary monsters,
        // "5" the portal guardian and "6" the wizard of the final study.
        public static string[] dinolandMonsters = { "", "Compsognathus", "Velociraptor", "Pterodactyl", "Triceratops", "Tyrannosaurus Rex", "Robed Wizard" };
        public static string[] necropolisMonsters = { "", "Skeleton", "Zombie", "Ghoul", "Wraith", "Death Knight", "Robed Wizard" };
        public static string[] elementalMonsters = { "", "Fire Sprite", "Storm Wisp", "Magma Hound", "Stone Golem", "Brimstone Colossus", "Robed Wizard" };

        // Monster stats on floor 1, read by the same id. Combat raises them on every later floor.
        public static int[] monsterHP = { 0, 3, 4, 5, 6, 10, 15 };
        /// <summary>
        /// AC is the target that the player's d20 plus level plus bonus must reach in PlayerAttack;
        /// ToHit is added to the monster's own d20 against the player's AC.
        /// </summary>
        public static int[] monsterAC = { 0, 8, 9, 10, 11, 11, 12 };
        public static int[] monsterToHit = { 0, 0, 0, 1, 1, 2, 3 };
        /// <summary>
        /// DMG is the top of the monster's damage die: id 3 rolls 1 to 4 before the floor bonus and
        /// armor are applied.
        /// </summary>
        public static int[] monsterDMG = { 0, 3, 4, 4, 5, 6, 8 };
        /// <summary>
        /// XP is multiplied by the floor, while AC and to-hit grow by a flat 2 for each floor below
        /// the first.
        /// </summary>
        public static int[] monsterXP = { 0, 3, 4, 5, 6, 10, 30 };

        // Techs by class, in the order of the class texts: learned at levels 2, 4, 6 and 8. The
        // letter in brackets picks the tech in a fight.
        public static string[] fighterTechs = { "Shield (B)ash      MP:2", "(P)ower Attack     MP:3", "Second (W)ind      MP:1", "(D)ouble Attack    MP:4" };
        public static string[] thiefTechs = { "(B)ackstab         MP:2", "S(w)iftness        MP:1", "(D)ouble Attack    MP:3", "(C)ritical Hit     MP:10" };
        /// <summary>
        /// Entry t is the MP cost of tech t in the matching text array; Combat reads the cost from
        /// here, not from the text, so both must change together.
        /// </summary>
        public static int[] fighterTechMP = { 2, 3, 1, 4 };
        public static int[] thiefTechMP = { 2, 1, 3, 10 };

        // The only armor and weapons a Thief may buy.
        public static string[] lightGear = { "Leather", "Short Sword", "Quarterstaff", "Rapier" };

        // A random encounter is one of the realm's four ordinary monsters.
        public static void RandomEncounter() {
            Random rnd = new Random();
            // Next(1, 5) excludes its upper bound and gives ids 1 to 4, so the guardian (5) and
            // the wizard (6) never come from here.
            Combat(true, rnd.Next(1, 5).ToString());
        }

        // Fights one monster until one side falls. Only a random encounter lets the player sneak
        // away.
        public static void Combat(bool isRandom, string monster) {
            Random rnd = new Random();
            Player player = Program.currentPlayer;
            // Cleared before anything else so a flag left by an earlier fight cannot leak into
            // this fight's result.
            sneakedAway = false;

            // The id arrives as text; callers must pass "1" to "6", because text that is not a
            // number makes int.Parse throw.
            int id = int.Parse(monster);
            // Necropolis names are the default: any dungeon name other than the two checked below
            // uses them.
            string name = necropolisMonsters[id];
            if (Program.currentDungeon == "Dinoland") {
                name = dinolandMonsters[id];
            }
            else if (Program.currentDungeon == "Elemental Realm") {
                name = elementalMonsters[id];
            }

            // Every floor after the first makes the monster tougher.
            int floorsDown = Program.currentFloor - 1;
            // Example: a Velociraptor (id 2) on floor 3 has 4*3 = 12 HP, AC 9+4 = 13 and to-hit
            // 0+4 = 4, and gives 4*3 = 12 XP. On floor 1 floorsDown is 0 and the base values
            // stand.
            int monsterHealth = monsterHP[id] * Program.currentFloor;
            int ac = monsterAC[id] + 2 * floorsDown;
            int toHit = monsterToHit[id] + 2 * floorsDown;
            int xp = monsterXP[id] * Program.currentFloor;

            // A Wizard, or any other class, keeps these empty values, so no tech line is drawn and
            // IndexOf below finds no tech key.
            string[] techs = { };
            int[] techMP = { };
            string techKeys = "";
            if (player.playerClass == "Fighter") {
                techs = fighterTechs;
                techMP = fighterTechMP;
                // Each letter's position in techKeys is the tech index into techs and techMP,
                // matching the bracketed letter in that tech's text.
                techKeys = "BPWD";
            }
            else if (player.playerClass == "Thief") {
                techs = thiefTechs;
                techMP = thiefTechMP;
                techKeys = "BWDC";
            }

            // Added to the monster's next attack roll: +2 after a Power Attack, -2 after Swiftness
            // or a Thief's Double Attack.
            int nextHitBonus = 0;
            // Set by a stun or a Fighter's Double Attack: the monster loses its next attack.
            bool skipAttack = false;

            Console.WriteLine("You face a " + name + "!");

            // Only the monster's death ends the loop normally; sneaking away returns from inside
            // it, and the player's death is left to Program.DeathCheck.
            while (monsterHealth > 0) {
                char pad = ' ';

                Console.WriteLine("-----------------------------------------");
                // PadRight keeps the box 41 characters wide; a longer name or HP text is not cut
                // and pushes the border out.
                Console.WriteLine("| FOE: " + (name + "  HP: " + monsterHealth).PadRight(33, pad) + "|");
                Console.WriteLine("| (A)ttack | (T)hrow      | (S)neak Away |");
                Console.WriteLine("| Use (H)ealing P.       | Use (M)ana P.|");
                for (int t = 0; t < techs.Length; t++) {
                    // Tech t is shown from level 2+2t, so tech 0 appears at level 2 and tech 3 at
                    // level 8; the same test gates its use further down.
                    if (player.playerLevel >= 2 + 2 * t) {
                        Console.WriteLine("| " + techs[t].PadRight(38, pad) + "|");
                    }
                }
                Console.WriteLine("=========================================");
                Console.WriteLine("|  HP: " + player.health.ToString().PadRight(3, pad) + "/" + player.maxHealth.ToString().PadRight(3, pad) + " MP: " + player.mp.ToString().PadRight(3, pad) + "/" + player.maxMP.ToString().PadRight(3, pad) + " AC: " + player.ac.ToString().PadRight(2, pad) + "       |");
                Console.WriteLine("=========================================");

                string choice = Console.ReadLine();
                // Empty input becomes Z, a key no branch handles, so Substring has a character to
                // take and the turn ends as an invalid command.
                if (choice == "") {
                    choice = "Z";
                }
                // Only the first character counts, in either case, so "attack" and "A" both pick
                // Attack.
                string key = choice.Substring(0, 1).ToUpper();
                // The fixed commands are tested first, so A, T, H, M and S would never reach a
                // tech even if a class's keys included them.
                int tech = techKeys.IndexOf(key);

                // Only a spent turn gives the monster its attack.
                bool turnSpent = true;

                if (key == "A") {
                    monsterHealth -= PlayerAttack(ac, 0, player.currentWeaponDMG, 1, 0);
                }

                else if (key == "T") {
                    if (player.throwingWpns > 0) {
                        player.throwingWpns--;
                        Console.WriteLine("You throw a " + ThrowingWeapon() + "!");
                        // A thrown weapon always rolls a d6 plus level, whatever weapon is held.
                        monsterHealth -= PlayerAttack(ac, 0, 6, 1, 0);
                    }
                    else {
                        Console.WriteLine("You don't have a " + ThrowingWeapon() + "!");
                        turnSpent = false;
                    }
                }

                else if (key == "H") {
                    // Read before the potion call so the count is what the player held: at least
                    // one spends the turn, none leaves it free.
                    turnSpent = player.healthPotions > 0;
                    Program.UseHealthPotion();
                }

                else if (key == "M") {
                    turnSpent = player.manaPotions > 0;
                    Program.UseManaPotion();
                }

                else if (key == "S") {
                    if (!isRandom) {
                        Console.WriteLine("You can't sneak away from this fight!");
                        turnSpent = false;
                    }
                    else {
                        // A d20 over 10 gets away. Thieves are better at sneaking and add 5.
                        int sneakRoll = rnd.Next(1, 21);
                        if (player.playerClass == "Thief") {
                            sneakRoll += 5;
                        }

                        if (sneakRoll > 10) {
                            Console.WriteLine("You sneak away from the " + name + "!");
                            sneakedAway = true;
                            Console.WriteLine("Press Enter to Continue");
                            Console.ReadLine();
                            Console.Clear();
                            // Returning here skips the XP award at the end, so a sneak gives no
                            // XP.
                            return;
                        }

                        // A failed sneak leaves turnSpent true, so the monster attacks next.
                        Console.WriteLine("The " + name + " catches you sneaking away!");
                    }
                }

                else if (tech >= 0) {
                    if (player.playerLevel < 2 + 2 * tech) {
                        Console.WriteLine("You haven't learned that Tech yet!");
                        turnSpent = false;
                    }
                    else if (player.mp < techMP[tech]) {
                        Console.WriteLine("You don't have enough MP!");
                        turnSpent = false;
                    }
                    else {
                        // MP is paid before the switch, and every tech case uses up its turn, even
                        // when its attack misses.
                        player.mp -= techMP[tech];

                        // String plus int joins into a label such as "Fighter1". The case goes by
                        // tech index, so a Fighter's D (index 3) and a Thief's D (index 2) run
                        // different code.
                        switch (player.playerClass + tech) {
                            case "Fighter0":
                                // Shield Bash: a hit stuns the monster half of the time.
                                int bash = PlayerAttack(ac, 0, player.currentWeaponDMG, 1, 0);
                                monsterHealth -= bash;
                                // Next(1, 3) gives 1 or 2. A miss returns 0, so only a bash that
                                // lands can stun.
                                if (bash > 0 && rnd.Next(1, 3) == 1) {
                                    Console.WriteLine("The " + name + " is stunned!");
                                    skipAttack = true;
                                }
                                break;

                            case "Fighter1":
                                // Power Attack
                                monsterHealth -= PlayerAttack(ac, 0, player.currentWeaponDMG, 2, 0);
                                nextHitBonus = 2;
                                break;

                            case "Fighter2":
                                // Second Wind heals 10% to 33% of max HP, capped at max.
                                int heal = (int)(player.maxHealth * rnd.Next(10, 34) / 100);
                                Console.WriteLine("You heal " + heal + " hit points.");
                                player.health += heal;
                                if (player.health > player.maxHealth) {
                                    player.health = player.maxHealth;
                                }
                                break;

                            case "Fighter3":
                                // Double Attack
                                monsterHealth -= PlayerAttack(ac, 0, player.currentWeaponDMG, 1, 0);
                                monsterHealth -= PlayerAttack(ac, 0, player.currentWeaponDMG, 1, 0);
                                // The flag, not the MP, stops the counterattack: the check after
                                // this action sees it and skips the monster's turn.
                                skipAttack = true;
                                break;

                            case "Thief0":
                                // Backstab: one more d6 for every 3 levels, counting a started
                                // span, so level 2 already adds one.
                                monsterHealth -= PlayerAttack(ac, 2, player.currentWeaponDMG, 1, (player.playerLevel + 2) / 3);
                                break;

                            case "Thief1":
                                // Swiftness
                                monsterHealth -= PlayerAttack(ac, 0, player.currentWeaponDMG, 1, 0);
                                nextHitBonus = -2;
                                break;

                            case "Thief2":
                                // Double Attack
                                monsterHealth -= PlayerAttack(ac, 0, player.currentWeaponDMG, 1, 0);
                                monsterHealth -= PlayerAttack(ac, 0, player.currentWeaponDMG, 1, 0);
                                nextHitBonus = -2;
                                break;

                            case "Thief3":
                                // Critical Hit: a to-hit bonus of 99 cannot miss.
                                monsterHealth -= PlayerAttack(ac, 99, player.currentWeaponDMG, 2, 0);
                                break;
                        }
                    }
                }

                else {
                    Console.WriteLine("Invalid Command!");
                    turnSpent = false;
                }

                // Checked before the monster acts, so a slain monster never strikes back and a
                // free action draws no attack.
                if (monsterHealth <= 0 || !turnSpent) {
                    continue;
                }

                // The skip is used up by this one lost attack; nextHitBonus is not cleared on this
                // path.
                if (skipAttack) {
                    skipAttack = false;
                    Console.WriteLine("The " + name + " does not attack!");
                    continue;
                }

                // The monster's attack: a d20 plus its bonus against the player's AC.
                if (rnd.Next(1, 21) + toHit + nextHitBonus >= player.ac) {
                    // Armor is damage reduction: its value comes off every hit.
                    int dmg = rnd.Next(1, monsterDMG[id] + 1) + 2 * floorsDown - player.currentArmorValue;
                    if (dmg < 0) {
                        dmg = 0;
                    }
                    Console.WriteLine("The " + name + " hits you for " + dmg + " damage!");
                    player.health -= dmg;
                    // Set on every hit, even one for 0, before DeathCheck is called.
                    player.causeOfDeath = "Slain by a " + name + "!";
                    Program.DeathCheck();
                }
                else {
                    Console.WriteLine("The " + name + " misses!");
                }
                // A bonus set by a tech lasts for exactly one monster attack, hit or miss.
                nextHitBonus = 0;
            }

            Console.WriteLine("You have slain the " + name + "!");
            Console.WriteLine("You gain " + xp + " XP!");
            // XP is added to the running total; nothing here checks for a new level.
            player.xp += xp;
            Console.WriteLine("Press Enter to Continue");
            Console.ReadLine();
            Console.Clear();
        } // End of Combat

        // One attack roll: a d20 plus level and bonus against the monster's AC. Returns the
        // damage dealt, 0 on a miss.
        static int PlayerAttack(int monsterAC, int hitBonus, int die, int multiplier, int extraD6) {
            Random rnd = new Random();
            Player player = Program.currentPlayer;

            // Example: at level 3 against AC 13 a roll of 10 or more hits; a hitBonus of 99 hits
            // any AC up to 100.
            if (rnd.Next(1, 21) + player.playerLevel + hitBonus < monsterAC) {
                Console.WriteLine("You miss!");
                return 0;
            }

            // Fighters and Thieves add their level to the damage, as the sheet shows.
            int dmg = rnd.Next(1, die + 1);
            // The test excludes only Wizard, so every other class string also adds its level.
            if (player.playerClass != "Wizard") {
                dmg += player.playerLevel;
            }
            for (int d = 0; d < extraD6; d++) {
                dmg += rnd.Next(1, 7);
            }
            // The multiplier applies after the level and the extra dice. Example: a Power Attack
            // with a d8 rolling 5 at level 4 gives (5+4)*2 = 18.
            dmg *= multiplier;

            Console.WriteLine("You hit for " + dmg + " damage!");
            return dmg;
        }

        // Fighters throw axes, everyone else daggers.
        static string ThrowingWeapon() {
            if (Program.currentPlayer.playerClass == "Fighter") {
                return "Throwing Axe";
            }
            return "Throwing Dagger";
        }

        // One random find: coins that grow with the floor, a potion or a throwing weapon.
        public static void Loot() {
            Random rnd = new Random();
            Player player = Program.currentPlayer;
            // Next(1, 11) gives 1 to 10: 1 to 5 gives coins (50%), 6 or 7 a health potion (20%), 8
            // a mana potion (10%), and 9 or 10 a throwing weapon (20%).
            int lootRoll = rnd.Next(1, 11);

            if (lootRoll <= 5) {
                // Example: floor 3 gives 15 to 105 coins, against 5 to 35 on floor 1.
                int coins = rnd.Next(5, 36) * Program.currentFloor;
                player.coins += coins;
                Console.WriteLine("You find " + coins + " coins!");
            }
            else if (lootRoll <= 7) {
                player.healthPotions++;
                Console.WriteLine("You find a Health Potion!");
            }
            else if (lootRoll == 8) {
                player.manaPotions++;
                Console.WriteLine("You find a Mana Potion!");
            }
            else {
                player.throwingWpns++;
                Console.WriteLine("You find a " + ThrowingWeapon() + "!");
            }
        }

        // The trap of the room the player stands in: spotted, disarmed, left or sprung.
        public static void TrapTriggers() {
            Random rnd = new Random();
            Player player = Program.currentPlayer;
            Rooms room = DungeonGenerator.roomsList[player.currentRoom];
            // Cleared first so only a Go Back during this call leaves it true.
            leftTrapRoom = false;

            // A hallway's trap has no type until it triggers.
            if (room.trapType == "") {
                string[] trapTypes = { "Collapsing Ceiling", "Mind Blast Runes", "Spear Trap" };
                // Next(0, 3) gives an index from 0 to 2. The type is stored on the room, so a
                // later visit meets the same trap.
                room.trapType = trapTypes[rnd.Next(0, 3)];
            }

            // A d20 over 10 spots the trap, and a Thief adds 5. A spotted trap stays spotted.
            int spotRoll = rnd.Next(1, 21);
            if (player.playerClass == "Thief") {
                spotRoll += 5;
            }
            // With the +5, a Thief spots the trap on a d20 of 6 or more (75%) and any other class
            // on 11 or more (50%).
            if (spotRoll > 10) {
                room.trapSpotted = "Y";
            }

            // A trap that was disarmed or sprung earlier skips the loop and only waits for Enter.
            // An active trap that is not spotted fires at once with no menu.
            while (room.trapActive == "Y") {
                if (room.trapSpotted == "N") {
                    Console.WriteLine("You set off a trap: " + room.trapType + "!");
                    SpringTrap(room);
                    break;
                }

                Console.WriteLine("You spot a trap: " + room.trapType + "!");
                Console.WriteLine("-----------------------------------------");
                if (player.playerClass == "Thief") {
                    Console.WriteLine("| (D)isarm the trap                     |");
                }
                Console.WriteLine("| (W)alk on         | (G)o Back         |");
                Console.WriteLine("=========================================");

                string choice = Console.ReadLine();
                if (choice == "") {
                    choice = "Z";
                }

                // A Fighter pressing D is not caught here and ends as an invalid command, so the
                // menu comes round again.
                if (choice.Substring(0, 1).ToUpper() == "D" && player.playerClass == "Thief") {
                    // A d20 plus level must reach 10 plus twice the floor.
                    if (rnd.Next(1, 21) + player.playerLevel >= 10 + 2 * Program.currentFloor) {
                        Console.WriteLine("You disarm the " + room.trapType + "!");
                        room.trapActive = "N";
                    }
                    else {
                        Console.WriteLine("You slip and set it off!");
                        SpringTrap(room);
                    }
                }
                else if (choice.Substring(0, 1).ToUpper() == "W") {
                    // Walking on springs the trap with no chance to disarm it; only the spear type
                    // can still miss, inside SpringTrap.
                    SpringTrap(room);
                }
                else if (choice.Substring(0, 1).ToUpper() == "G") {
                    // Going back works as the riddle room's Go Back. The trap waits for the next
                    // visit.
                    leftTrapRoom = true;
                    // The move back happens here, and the return skips the Enter prompt; the trap
                    // stays active and spotted.
                    player.currentRoom = player.previousRoom;
                    Console.Clear();
                    return;
                }
                else {
                    // The trap is still active, so the loop shows the menu again until a valid
                    // choice is made.
                    Console.WriteLine("Invalid Command!");
                }
            }

            Console.WriteLine("Press Enter to Continue");
            Console.ReadLine();
            Console.Clear();
        } // End of TrapTriggers

        // Each trap type does its own harm, more on every floor. A sprung trap is spent.
        static void SpringTrap(Rooms room) {
            Random rnd = new Random();
            Player player = Program.currentPlayer;
            int floor = Program.currentFloor;
            int dmg = 0;
            // Marked spent before any harm is worked out, so even a dodged spear trap is gone
            // afterwards.
            room.trapActive = "N";

            if (room.trapType == "Collapsing Ceiling") {
                Console.WriteLine("The ceiling comes crashing down on you!");
                // Example: on floor 2 the damage is 2 to 12 in steps of 2.
                dmg = rnd.Next(1, 7) * floor;
                player.causeOfDeath = "Crushed by a collapsing ceiling!";
            }
            else if (room.trapType == "Mind Blast Runes") {
                // The drain and the damage are rolled separately, each a d4 times the floor; MP
                // stops at 0, but the HP damage still lands.
                int drain = rnd.Next(1, 5) * floor;
                Console.WriteLine("The runes flare and blast your mind! You lose " + drain + " MP!");
                player.mp -= drain;
                if (player.mp < 0) {
                    player.mp = 0;
                }
                dmg = rnd.Next(1, 5) * floor;
                player.causeOfDeath = "Your mind was blasted by magic runes!";
            }
            else {
                // The spears roll a d20 plus twice the floor against AC. A miss is a dodge.
                if (rnd.Next(1, 21) + 2 * floor < player.ac) {
                    Console.WriteLine("Spears shoot out of the walls, but you dodge them!");
                    // A dodge returns before the damage, the cause of death and the death check.
                    return;
                }
                Console.WriteLine("Spears shoot out of the walls and strike you!");
                dmg = rnd.Next(1, 9) * floor;
                player.causeOfDeath = "Skewered by a spear trap!";
            }

            Console.WriteLine("You take " + dmg + " damage!");
            player.health -= dmg;
            Program.DeathCheck();
        }

        // The imp's shop runs until the player leaves by an exit.
        public static void Shop() {
            Player player = Program.currentPlayer;
            char pad = ' ';

            // itemList rows for the shopInventory rows 2 to 5: HP, MP, TW and Milk.
            int[] itemRow = { -1, -1, 1, 2, 0, 3 };

            // The loop has no exit of its own: a move calls Program.MainLoop from inside this
            // call, and every other key redraws the shop.
            while (true) {
                Program.FindExits();

                Console.WriteLine("-----------------------------------------");
                Console.WriteLine("| NAME: " + player.name.PadRight(32, pad) + "|");
                Console.WriteLine("| (N)orth | (E)ast       | (S)outh      |");
                Console.WriteLine("| (W)est  | (I)nventory  | (C)har Sheet |");
                Console.WriteLine("=========================================");
                for (int row = 0; row < 6; row++) {
                    // Column 0 holds the labels of rows 0 and 1. Rows 2 to 5 take their name and
                    // price from itemList on every redraw, so a price change there shows at once.
                    // Column 1 holds the stock as text.
                    string goods = DungeonGenerator.shopInventory[row, 0];
                    if (row > 1) {
                        goods = DungeonGenerator.itemList[itemRow[row]].itemName + " " + DungeonGenerator.itemList[itemRow[row]].itemCost + " Coins";
                    }
                    // Rows 0 to 5 are shown as keys 1 to 6.
                    Console.WriteLine("| (" + (row + 1) + ") " + goods.PadRight(25, pad) + "Stock: " + DungeonGenerator.shopInventory[row, 1].PadRight(2, pad) + "|");
                }
                Console.WriteLine("=========================================");
                Console.WriteLine("| Coins: " + player.coins.ToString().PadRight(31, pad) + "|");
                Console.WriteLine("|  HP: " + player.health.ToString().PadRight(3, pad) + "/" + player.maxHealth.ToString().PadRight(3, pad) + " MP: " + player.mp.ToString().PadRight(3, pad) + "/" + player.maxMP.ToString().PadRight(3, pad) + " AC: " + player.ac.ToString().PadRight(2, pad) + "       |");
                Console.WriteLine("=========================================");

                string choice = Console.ReadLine();
                if (choice == "") {
                    choice = "Z";
                }
                string key = choice.Substring(0, 1).ToUpper();

                if (key == "N") {
                    Program.GoNorth();
                    Program.MainLoop();
                }
                else if (key == "E") {
                    Program.GoEast();
                    Program.MainLoop();
                }
                else if (key == "S") {
                    Program.GoSouth();
                    Program.MainLoop();
                }
                else if (key == "W") {
                    Program.GoWest();
                    Program.MainLoop();
                }
                else if (key == "I") {
                    Program.CheckInventory();
                }
                else if (key == "C") {
                    Program.DrawCharSheet();
                }
                else if ("123456".Contains(key)) {
                    int row = int.Parse(key) - 1;
                    string goods = "";
                    int cost = 0;
                    int pick = 0;
                    // Stock is stored as text and parsed on each purchase; the armor and weapon
                    // menus open only while stock is left.
                    int stock = int.Parse(DungeonGenerator.shopInventory[row, 1]);

                    if (stock > 0 && row == 0) {
                        Console.WriteLine("Which armor? Enter its number.");
                        // The list starts at 1 and skips index 0, so the number typed is the list
                        // index itself.
                        for (int i = 1; i < DungeonGenerator.armorsList.Count; i++) {
                            Console.WriteLine(i + ". " + DungeonGenerator.armorsList[i].armorName + " (Armor " + DungeonGenerator.armorsList[i].armorValue + ") " + DungeonGenerator.armorsList[i].armorCost + " Coins");
                        }
                        // Input that is not a number leaves pick at 0, and out-of-range numbers
                        // are refused, so in both cases goods stays empty.
                        Int32.TryParse(Console.ReadLine(), out pick);
                        if (pick > 0 && pick < DungeonGenerator.armorsList.Count) {
                            goods = DungeonGenerator.armorsList[pick].armorName;
                            cost = DungeonGenerator.armorsList[pick].armorCost;
                        }
                    }
                    else if (stock > 0 && row == 1) {
                        Console.WriteLine("Which weapon? Enter its number.");
                        for (int i = 1; i < DungeonGenerator.weaponsList.Count; i++) {
                            Console.WriteLine(i + ". " + DungeonGenerator.weaponsList[i].weaponName + " (d" + DungeonGenerator.weaponsList[i].weaponDMG + ") " + DungeonGenerator.weaponsList[i].weaponCost + " Coins");
                        }
                        Int32.TryParse(Console.ReadLine(), out pick);
                        if (pick > 0 && pick < DungeonGenerator.weaponsList.Count) {
                            goods = DungeonGenerator.weaponsList[pick].weaponName;
                            cost = DungeonGenerator.weaponsList[pick].weaponCost;
                        }
                    }
                    else if (row > 1) {
                        goods = DungeonGenerator.itemList[itemRow[row]].itemName;
                        cost = DungeonGenerator.itemList[itemRow[row]].itemCost;
                    }

                    // Order matters. A sold-out row never filled goods, so stock is checked first
                    // to say "sold out" rather than "Invalid Number". The Thief check comes before
                    // the price, so no coins are taken for refused gear.
                    if (stock < 1) {
                        Console.WriteLine("That is sold out!");
                    }
                    else if (goods == "") {
                        Console.WriteLine("Invalid Number!");
                    }
                    else if (row < 2 && player.playerClass == "Thief" && !lightGear.Contains(goods)) {
                        Console.WriteLine("A Thief can only use light armor and weapons!");
                    }
                    else if (player.coins < cost) {
                        Console.WriteLine("You don't have enough Coins!");
                    }
                    else {
                        player.coins -= cost;
                        // Stock is written back as text, one lower.
                        DungeonGenerator.shopInventory[row, 1] = (stock - 1).ToString();

                        // Gear changes its name and its value together.
                        switch (row) {
                            case 0:
                                player.currentArmor = goods;
                                // pick still indexes the same list entry that gave goods and cost.
                                player.currentArmorValue = DungeonGenerator.armorsList[pick].armorValue;
                                break;
                            case 1:
                                player.currentWeapon = goods;
                                player.currentWeaponDMG = DungeonGenerator.weaponsList[pick].weaponDMG;
                                break;
                            case 2:
                                player.healthPotions++;
                                break;
                            case 3:
                                player.manaPotions++;
                                break;
                            case 4:
                                player.throwingWpns++;
                                break;
                            case 5:
                                player.milk++;
                                break;
                        }
                        Console.WriteLine("You buy the " + goods + " for " + cost + " Coins!");
                    }

                    // Every purchase attempt, bought or refused, waits for Enter and clears the
                    // screen before the shop is drawn again.
                    Console.WriteLine("Press Enter to Continue");
                    Console.ReadLine();
                    Console.Clear();
                }
                else {
                    Console.WriteLine("Invalid Command!");
                    Console.Clear();
                }
            }
        } // End of Shop
    }
}
