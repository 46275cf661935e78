/*
 * Builds a complete dungeon floor each time Update runs and stores it in static fields that the
 * rest of the game reads afterwards. Update first resets the per-floor state and the shop stock,
 * then picks a realm for the current floor so that the floors of a run each get a different one.
 * It rebuilds the weapon, armor, item, riddle and room-template lists, then chooses the altar god,
 * the coin count and the riddle. It picks one of four hand-wired 26-room layouts that has not been
 * used yet this run. Finally it fills rooms 1 to 24 by weighted rolls, fixes the shop and portal
 * rooms, and shows the realm's arrival text.
 */
using System;
using System.Collections.Generic;


namespace Hint_Hunter
{
    /// <summary>
    /// All members are static, so there is one current floor for the whole program. Each call to
    /// Update overwrites that floor in place rather than returning a new one.
    /// </summary>
    class DungeonGenerator
    {
        /// <summary>
        /// Coins shown in the altar bowl. Update sets this to 0 and then rolls a value only for
        /// floors 1 to 4, so any other floor number keeps 0.
        /// </summary>
        public static int altarAmt = 0;
        /// <summary>
        /// Index into Update's riddle list for this floor's riddle. It is -1 until the selection
        /// loop picks a value from 0 to 8.
        /// </summary>
        public static int riddleRoom = -1;

        //Riddle numbers already used, one slot per dungeon floor.
        public static int[] usedRiddleRoom = { -1, -1, -1, -1, -1, -1, -1, -1, -1 };
        /// <summary>
        /// Room templates, filled by Update in a fixed order: 0 Entry, 1 Altar, 2 Riddle Room, 3
        /// Hallway, 4 Room, 5 Shop, 6 Healing Pool. The room-filling loop and the shop assignment
        /// read these by number, so adding or moving a template shifts every one of those lookups.
        /// </summary>
        public static List<RoomTypes> roomTypeList = new List<RoomTypes>();
        /// <summary>
        /// Inside Update a local variable with this same name hides this list, so the layout code
        /// there works with the local, not with this field.
        /// </summary>
        public static List<Rooms> myNewRoom = new List<Rooms>();
        /// <summary>
        /// The floor map. A room's position in this list is its room number, and every exit field
        /// holds such a number. Update builds exactly 26 entries, numbered 0 to 25, with 0 the
        /// entry and 25 the portal room.
        /// </summary>
        public static List<Rooms> roomsList = new List<Rooms>();
        /// <summary>
        /// Copied from the chosen riddle. Some riddles put several accepted words in one
        /// space-separated string here, for example three words for the mouse riddle.
        /// </summary>
        public static string riddleRoomAnswer = "";
        /// <summary>
        /// One generator shared by the shop-stock rolls. It is created once when the class is first
        /// used.
        /// </summary>
        private static System.Random rng = new System.Random();
        /// <summary>
        /// Static initializers run in the order they are written, so rng already exists here. This
        /// first roll of 6 to 9 is what shopInventory's initializer below reads for the HP, MP and
        /// TW counts.
        /// </summary>
        private static int rngInv = rng.Next(6, 10);
        /// <summary>
        /// Set from the same animal list as the head by Update's god roll.
        /// </summary>
        public static string godHeadText = "";
        public static string godBodyText = "";
        /// <summary>
        /// The realm names given to floors 1, 2 and 3 of the current run. The floor 2 and floor 3
        /// choices read the earlier ones so that no realm is used twice.
        /// </summary>
        public static string dungeonFloor1 = "";
        public static string dungeonFloor2 = "";
        public static string dungeonFloor3 = "";

        //Marks which layouts have already spawned.
        public static int[] layoutsSpawned = new int[] { -1, -1, -1, -1, -1};

        /// <summary>
        /// Shop stock as name and count pairs, with counts kept as strings. The rows are 0 Armor, 1
        /// Weapon, 2 HP, 3 MP, 4 TW and 5 Milk. Update rewrites rows 0 to 4 on every floor and
        /// doubles row 3 for a Wizard, while the Milk row keeps whatever value it already has.
        /// </summary>
        public static string[,] shopInventory = {
            {"Armor", "2"},
            {"Weapon", "2"},
            {"HP", rngInv.ToString()},
            {"MP", rngInv.ToString()},
            {"TW", rngInv.ToString()},
            {"Milk", "1"}
        };

        //Creates a potential weapons list 
        public static List<Weapons> weaponsList = new List<Weapons>();
        //Creates a list of potential armor
        public static List<Armor> armorsList = new List<Armor>();
        //creats a list of potential items
        public static List<Items> itemList = new List<Items>();

        /// <summary>
        /// Regenerates the whole floor. Before calling it, the caller must set
        /// Program.currentFloor, give Program.dungeons at least three slots and set
        /// Program.currentPlayer, because all three are read here. The method ends by clearing the
        /// console and, for the three known realms, waiting for Enter.
        /// </summary>
        public static void Update()
        {
            //Riddle list
            List<Riddles> riddleList = new List<Riddles>();

            //resets all randomized values, so that starting a new run will create new values

            altarAmt = 0;
            // Clearing these lists matters because the code below appends to them. Without the
            // clears, a second floor would add 7 more weapons and another 26 rooms after the old
            // ones, and fixed room numbers such as 25 would point at stale rooms.
            riddleRoom = -1;
            roomTypeList.Clear();
            roomsList.Clear();
            weaponsList.Clear();
            armorsList.Clear();
            itemList.Clear();
            riddleList.Clear();
            riddleRoomAnswer = "";
            rngInv = rng.Next(3, 5);
            godHeadText = "";
            godBodyText = "";
            // A new run starts on floor 1, so every layout can spawn again.
            if (Program.currentFloor == 1)
            {
                // Layout marks are kept across floors 2 and 3 so that a run never repeats a
                // layout. Only the start of a new run at floor 1 clears them.
                layoutsSpawned = new int[] { -1, -1, -1, -1, -1 };
            }
            // Armor and weapon stock go back to one each on every floor, however many were bought
            // before.
            shopInventory[0, 1] = "1";
            shopInventory[1, 1] = "1";
            // Next excludes its upper bound, so Next(6, 10) gives 6 to 9 potions. The TW row uses
            // Next(7, 10) and so gets 7 to 9.
            rngInv = rng.Next(6, 10);
            shopInventory[2, 1] = (rngInv).ToString();
            rngInv = rng.Next(6, 10);
            shopInventory[3, 1] = (rngInv).ToString();
            rngInv = rng.Next(7, 10);
            shopInventory[4, 1] = (rngInv).ToString();

            //Assign dungeon depth with a random number generator. Each dungeon is 3 floors

            System.Random dungeonAssignment = new System.Random();
            // The names are written on every call, and the comparisons below use the same literal
            // strings, so a renamed realm here must also be renamed in every comparison and in the
            // closing flavor text.
            Program.dungeons[0] = "Dinoland";
            Program.dungeons[1] = "Necropolis";
            Program.dungeons[2] = "Elemental Realm";
            bool checkDungeon = false;

            // Every branch inside sets checkDungeon to true, so the body runs once. The floor 3
            // branches also leave the loop at once through break.
            do
            {
                // Floor 1 can take any realm. Next(1, 4) gives 1, 2 or 3, which maps to
                // dungeons[0], [1] or [2].
                if (Program.currentFloor == 1)
                {
                    checkDungeon = true;
                    int randomNumber = dungeonAssignment.Next(1, 4);

                    switch (randomNumber)
                    {
                        case 1:
                            Program.currentDungeon = Program.dungeons[0];
                            dungeonFloor1 = Program.dungeons[0];
                            break;

                        case 2:
                            Program.currentDungeon = Program.dungeons[1];
                            dungeonFloor1 = Program.dungeons[1];
                            break;

                        case 3:
                            Program.currentDungeon = Program.dungeons[2];
                            dungeonFloor1 = Program.dungeons[2];
                            break;
                    }
                }

                else if (Program.currentFloor == 2)
                {

                    // Floor 2 rolls a preferred realm. If floor 1 already used that realm, another
                    // one is taken instead.
                    int randomNumber = dungeonAssignment.Next(1, 4);

                    switch (randomNumber)
                    {
                        case 1:
                            // For example, a roll of 1 when floor 1 was Dinoland fails this test.
                            // The next test passes, because Dinoland is not Necropolis, so floor 2
                            // becomes Necropolis.
                            if (dungeonFloor1 != "Dinoland")
                            {
                                Program.currentDungeon = Program.dungeons[0];
                                dungeonFloor2 = Program.dungeons[0];
                                checkDungeon = true;
                            }

                            else if (dungeonFloor1 != "Necropolis")
                            {
                                Program.currentDungeon = Program.dungeons[1];
                                dungeonFloor2 = Program.dungeons[1];
                                checkDungeon = true;
                            }

                            else
                            {
                                Program.currentDungeon = Program.dungeons[2];
                                dungeonFloor2 = Program.dungeons[2];
                                checkDungeon = true;
                            }
                            break;

                        case 2:
                            // For example, a roll of 2 when floor 1 was Necropolis moves to the
                            // next test and gives Dinoland.
                            if (dungeonFloor1 != "Necropolis")
                            {
                                Program.currentDungeon = Program.dungeons[1];
                                dungeonFloor2 = Program.dungeons[1];
                                checkDungeon = true;
                            }

                            else if (dungeonFloor1 != "Dinoland")
                            {
                                Program.currentDungeon = Program.dungeons[0];
                                dungeonFloor2 = Program.dungeons[0];
                                checkDungeon = true;
                            }

                            else
                            {
                                Program.currentDungeon = Program.dungeons[2];
                                dungeonFloor2 = Program.dungeons[2];
                                checkDungeon = true;
                            }
                            break;

                        case 3:
                            // For example, a roll of 3 when floor 1 was Elemental Realm gives
                            // Dinoland.
                            if (dungeonFloor1 != "Elemental Realm")
                            {
                                Program.currentDungeon = Program.dungeons[2];
                                dungeonFloor2 = Program.dungeons[2];
                                checkDungeon = true;
                            }

                            else if (dungeonFloor1 != "Dinoland")
                            {
                                Program.currentDungeon = Program.dungeons[0];
                                dungeonFloor2 = Program.dungeons[0];
                                checkDungeon = true;
                            }

                            else
                            {
                                Program.currentDungeon = Program.dungeons[1];
                                dungeonFloor2 = Program.dungeons[1];
                                checkDungeon = true;
                            }
                            break;

                    }
                }

                else if ((dungeonFloor1 != "Dinoland") && (dungeonFloor2 != "Dinoland"))
                {
                    // Floor 3, and any later floor, takes the realm that appears in neither
                    // dungeonFloor1 nor dungeonFloor2. Because those two differ, exactly one realm
                    // is left. For example, Necropolis then Elemental Realm leaves Dinoland.
                    Program.currentDungeon = Program.dungeons[0];
                    dungeonFloor3 = Program.dungeons[0];
                    checkDungeon = true;
                    break;
                }

                else if ((dungeonFloor1 != "Necropolis") && (dungeonFloor2 != "Necropolis"))
                {
                    // Reached only when Dinoland was already used on floor 1 or floor 2, so
                    // Necropolis is chosen if it is also free.
                    Program.currentDungeon = Program.dungeons[1];
                    dungeonFloor3 = Program.dungeons[1];
                    checkDungeon = true;
                    break;
                }

                else
                {
                    // Reached when both Dinoland and Necropolis were already used, so only
                    // Elemental Realm remains.
                    Program.currentDungeon = Program.dungeons[2];
                    dungeonFloor3 = Program.dungeons[2];
                    checkDungeon = true;
                    break;
                }
                
            } while (!checkDungeon); //End do-while loop for assigning the dungeon

            //Doubles shop item availability if wizard
            if (Program.currentPlayer.playerClass == "Wizard")
            {
                // Row 3 holds the MP count rolled above, so a Wizard's 7 becomes 14. The row was
                // reset earlier in this same call, so the doubling applies once per floor and
                // never compounds.
                shopInventory[3, 1] = (int.Parse(shopInventory[3,1]) * 2).ToString();
            }

            //These arrays are used for room flavor text and the room descriptions

            string[] roomAdjective = { "is a table", "is a table and chair", "is a bookshelf", "is a small cage", "is a large cage", "is a bathing pool", "is rubble",
                "is a discoloration", "are arrows are sticking out", "are faded magic runes", "is a skull on a pedistool", "are unidentifiable bones", "are claw marks",
                "are cobwebs", "are crystals", "is a statue of a warrior", "is a statue of a monster", "is a statue of a finely dressed woman", "is a statue of a dancer",
                "are manacles", "is a pile of feathers", "is a fur", "is a horde of insects", "is a workbench", "is a spinning wheel", "is a large table",
                "is a small table", "are empty clay pots", "are broken clay pots", "is a wash basin", "is splintered wood", "are weapon racks", "is an armor stand",
                "is an empty chest", "are empty barrels", "is a scorch mark", "is an acid burn", "is a bloodstain", "is a stone throne", "is a stone dais", "is moss",
                "is blue glowing lichen", "is a large desk", "is a small desk", "is a workbench", "is an empty cask", "is a pile of cushions", "is a padded arm chair",
                "is a grindstone", "is a loom", "is a pallet", "is a trestle table", "is an empty urn", "is an empty trunk", "is a simple bed", "is a series of bunks", "is an elaborate bed"};

            // Five light sources, and the room roll below uses all of them through Next(0, 5).
            string[] lightRoomAdjective = { "a brazier", "floating glowing orbs", "a fireplace", "light coming from the next room", "an unknown source" };
            // Repeated entries weight the roll. Next(0, 7) gives a small room 1 time in 7, an
            // average room 5 times in 7 and a large room 1 time in 7.
            string[] roomSizeAdjective = { "a small", "an average sized", "an average sized", "an average sized", "an average sized", "an average sized", "a large" };
            // The same repeat weighting applies here over 16 entries: square 5/16, rectangular
            // 5/16, round 2/16, and each of the last four 1/16.
            string[] roomShapeAdjective = { "square", "square", "square", "square", "square", "rectangular", "rectangular", "rectangular", "rectangular", "rectangular", "round", "round", "irregular shape", "octagonal", "hexagonal", "pentagonal" };


            //Weapons must be (in this order)... See list
            //Dagger, 
            //Short Sword, 
            //Quarterstaff, 
            //Long Sword, 
            //Rapier, 
            //Battleaxe, 
            //Great Sword

            //little damage and little to no cost, for classes with little to no starting funds (classes that are melee)

            Weapons assignedWeaponPack = new Weapons
            {
                weaponName = "Dagger",
                weaponDMG = 4
            };
            // The list position is the stable identity of each weapon, so new weapons belong at
            // the end of the order given above. The dagger sets no cost here.
            weaponsList.Add(assignedWeaponPack);

            assignedWeaponPack = new Weapons
            {
                weaponName = "Short Sword",
                weaponDMG = 6,
                weaponCost = 100
            };
            weaponsList.Add(assignedWeaponPack);

            assignedWeaponPack = new Weapons
            {
                weaponName = "Quarterstaff",
                weaponDMG = 6,
                weaponCost = 50
            };
            weaponsList.Add(assignedWeaponPack);

            assignedWeaponPack = new Weapons
            {
                weaponName = "Long Sword",
                weaponDMG = 8,
                weaponCost = 200
            };
            weaponsList.Add(assignedWeaponPack);

            assignedWeaponPack = new Weapons
            {
                weaponName = "Rapier",
                weaponDMG = 8,
                weaponCost = 250
            };
            weaponsList.Add(assignedWeaponPack);

            assignedWeaponPack = new Weapons
            {
                weaponName = "Battleaxe",
                weaponDMG = 10,
                weaponCost = 300
            };
            weaponsList.Add(assignedWeaponPack);

            assignedWeaponPack = new Weapons
            {
                weaponName = "Great Sword",
                weaponDMG = 12,
                weaponCost = 400
            };
            weaponsList.Add(assignedWeaponPack);

            //Armor must be (in this order)... See list
            //Cloth, 
            //Leather, 
            //Scalemail, 
            //Chainmail, 
            //Plate.

            Armor assignedArmorPack = new Armor
            {
                armorName = "Cloth",
                armorValue = 0
            };
            // Like the weapons, the armor keeps the order given above, from Cloth at position 0 to
            // Plate at position 4.
            armorsList.Add(assignedArmorPack);

            assignedArmorPack = new Armor
            {
                armorName = "Leather",
                armorValue = 1,
                armorCost = 100
            };
            armorsList.Add(assignedArmorPack);

            assignedArmorPack = new Armor
            {
                armorName = "Scalemail",
                armorValue = 3,
                armorCost = 250
            };
            armorsList.Add(assignedArmorPack);

            assignedArmorPack = new Armor
            {
                armorName = "Chainmail",
                armorValue = 4,
                armorCost = 500
            };
            armorsList.Add(assignedArmorPack);

            assignedArmorPack = new Armor
            {
                armorName = "Plate",
                armorValue = 6,
                armorCost = 1000
            };
            armorsList.Add(assignedArmorPack);

            //Next is the assignment of items in the shop
            //Throwing weapon, 
            //Health potion,
            //Mana potion,
            //milk (of power).

            Items assignedItems = new Items
            {
                itemName = "Throwing Weapon",
                itemCost = 10
            };
            itemList.Add(assignedItems);

            assignedItems = new Items
            {
                itemName = "Health Potion",
                itemCost = 10 * Program.currentFloor
            };
            // Potion prices scale with depth. On floor 3 a Health Potion costs 10 * 3 = 30.
            itemList.Add(assignedItems);

            assignedItems = new Items
            {
                itemName = "Mana Potion",
                itemCost = 10 * Program.currentFloor
            };
            // The Mana Potion uses the same depth scaling, so it costs 10 on floor 1 and 40 on
            // floor 4.
            itemList.Add(assignedItems);

            assignedItems = new Items
            {
                itemName = "Milk",
                itemCost = 1000
            };
            itemList.Add(assignedItems);


            //godHeadText and godBodyText chooses the "head" and "body" for the altar text
            string[] godHeadArray = { "an eagle", " a dinosaur", "a spider", "a man", "a woman",
                "a serpent", "a tiger", "a lion", "a shark", "a fish", "an octopus", "a platypus", "a llama",
                "a scarab","a bat", "a dragon", "a dolphin", "a wolf", "a squirrel", "a parrot", "a horse", "a boar", "a rabbit"};

            //Building riddle database here. Includes riddle text and riddle answer
            Riddles assignedRiddle = new Riddles
            {
                riddleText = "When there is one and you want double, " +
                "use me to duplicate without trouble. What am I? ",
                riddleAnswer = "Mirror Looking Glass"
            };
            // Riddles are stored in a fixed order, and the riddleRoom number picked later indexes
            // this list directly. The selection range of 0 to 8 matches these nine entries.
            riddleList.Add(assignedRiddle);
            

            assignedRiddle = new Riddles
            {
                riddleText = "Faces VI, yet I cannot smile at thee . XXI eyes yet I cannot see.  What am I? ",
                riddleAnswer = "Die Dice Bones Craps Ivories"
            };
            riddleList.Add(assignedRiddle);

            assignedRiddle = new Riddles
            {
                riddleText = "Four statues stand in the four corners of this room.\nThere is a statue of a spider, a snake, a scorpion, and a hellwasp. " +
                "\nIn the center of the room is a dagger sitting atop a pedestal. On the pedestal is inscribed:\nA man was slain. The scorpion swears the snake is guilty. The snake blames the hellwasp. " +
                "\nThe spider swears he didn’t kill the man.\nThe hellwasp says the snake is lying.\n\nIf only one of these speaks the truth, who killed the man?",
                riddleAnswer = "Spider"
            };
            // The text includes line breaks, which the room description shows as they are.
            riddleList.Add(assignedRiddle);

            assignedRiddle = new Riddles
            {
                riddleText = "A path am I through mountains high. " +
                "But a letter removed I remain the same but man improved. " +
                "\n\nWhat am I?",
                riddleAnswer = "Valley"
            };
            riddleList.Add(assignedRiddle);

            assignedRiddle = new Riddles
            {
                riddleText = "Six I am till one is erased, Twelve I become perhaps in that case. " +
                "\n\nWhat am I?",
                riddleAnswer = "Dozens"
            };
            riddleList.Add(assignedRiddle);

            assignedRiddle = new Riddles
            {
                riddleText = "I can climb high or descend low without having anywhere to go. Sweat, shiver, frigid, fever. " +
                "\n\nWhat am I? ",
                riddleAnswer = "Temperature"
            };
            riddleList.Add(assignedRiddle);

            assignedRiddle = new Riddles
            {
                riddleText = "Brush, toad, field, deer\n1300 was my family’s year.\nHouse, steppe, cotton, door" +
                "\nhope I’m not lurking in your drawer." +
                "\n\nWhat am I?",
                riddleAnswer = "Mouse Rat Mice"
            };
            riddleList.Add(assignedRiddle);



            assignedRiddle = new Riddles
            {
                riddleText = "Arms with no hands, rims without wheels" +
                "\nA bridge but over water I do not stand" +
                "\nHinges not on doors, temples with no god" +
                "\nto stop me tumbling you may need a band" +
                "\n\nWhat am I?",
                riddleAnswer = "Glasses Spectacles Eyewear Eyeglasses"
            };
            riddleList.Add(assignedRiddle);

            assignedRiddle = new Riddles
            {
                riddleText = "Sometimes I am slow" +
                "\nSometimes a sin" +
                "\nDon’t solve me now, you’ve nowhere to go" +
                "\nIt tempts with a grin." +
                "\n\nWhat am I? ",
                riddleAnswer = "Sloth"
            };
            riddleList.Add(assignedRiddle);


            RoomTypes assignedRoomType = new RoomTypes
            {
                roomName = "Entry",
                roomDesc = "You are in the entryway."
            };
            // Entry is template 0. The later room code uses it only by name and builds the entry
            // room separately.
            roomTypeList.Add(assignedRoomType);

            //Coins in the altar bowl grow with the floor.
           switch (Program.currentFloor)
            {
                case 1:
                    // The upper bound is excluded, so floor 1 gives 51 to 99 coins, floor 2 gives
                    // 101 to 199, floor 3 gives 201 to 299 and floor 4 gives 401 to 499.
                    altarAmt = dungeonAssignment.Next(51, 100);
                    break;
                case 2:
                    altarAmt = dungeonAssignment.Next(101, 200);
                    break;
                case 3:
                    altarAmt = dungeonAssignment.Next(201, 300);
                    break;
                case 4:
                    altarAmt = dungeonAssignment.Next(401, 500);
                    break;
            }

            //This code here is for the altar room. I left it in here so I could change the god details.
            

            int headPicker = 0;
            int bodyPicker = 0;

            // The array has 23 entries, so Next(0, 23) can reach each one. Head and body are drawn
            // independently from the same array, so both can be the same animal.
            headPicker = dungeonAssignment.Next(0, 23);
            bodyPicker = dungeonAssignment.Next(0, 23);

            godHeadText = godHeadArray[headPicker];
            godBodyText = godHeadArray[bodyPicker];

            RoomTypes altarRoomType = new RoomTypes
            {
                roomName = "Altar",
                roomDesc = "You see an altar to an unfamilar god. It has the head of " + godHeadArray[headPicker] + " and the body of " +
              godHeadArray[bodyPicker] + ".\nAt its base sits a stone bowl that contains " + altarAmt + " coins."
            };
            roomTypeList.Add(altarRoomType);

            //This code here is for the riddle room. I left it here so I can change the room details, but not resulting in randomly picking
            //the same riddle repeatedly. Rerolling from using already assigned riddle rooms.

            bool randomRiddleSelected = false;
            do
            {
                // Rolls a riddle from 0 to 8 and rolls again while that number already appears in
                // usedRiddleRoom. That array is never cleared in Update, so riddles used on
                // earlier floors, including floors of earlier runs, stay excluded.
                riddleRoom = dungeonAssignment.Next(0, 9);

                randomRiddleSelected = false;
                foreach (var item in usedRiddleRoom)
                {
                    if (riddleRoom == item)
                    {
                        randomRiddleSelected = true;
                        break;
                    }
                }

                if (!randomRiddleSelected)
                {
                    // The pick is recorded in the slot for the current floor. For example, floor 2
                    // choosing riddle 4 sets usedRiddleRoom[2] to 4, and a later Update for floor
                    // 2 overwrites that slot.
                    usedRiddleRoom[Program.currentFloor] = riddleRoom;
                }

            } while (randomRiddleSelected);





            RoomTypes riddleRoomType = new RoomTypes
            {
                roomName = "Riddle Room",
                roomDesc = "You see a stone tablet standing in the middle of the room. On it is written...\n\n" + riddleList[riddleRoom].riddleText
            };
            riddleRoomAnswer = riddleList[riddleRoom].riddleAnswer;
            roomTypeList.Add(riddleRoomType);

            RoomTypes assignedHallwayRoom = new RoomTypes
            {
                roomName = "Hallway",
                roomDesc = "You are in a hallway. "
            };
            roomTypeList.Add(assignedHallwayRoom);

            RoomTypes assignedNormalRoom = new RoomTypes
            {
                roomName = "Room",
                roomDesc = "You are in an empty room."
            };
            roomTypeList.Add(assignedNormalRoom);

            // As template 5, the shop is never picked by the random room roll. It is placed only
            // by the fixed assignment to room 1 near the end of Update.
            RoomTypes assignedShopRoom = new RoomTypes
            {
                roomName = "Shop",
                roomDesc = "A small imp sits on a high stool behind a tall counter made of red stone that is hot to the touch.\nBehind the imp are a variety of items messily arranged on shelves. He smiles a toothy grin as he speaks, \n'Whatch eww want?'"
            };
            roomTypeList.Add(assignedShopRoom);

            // The healing pool is template 6. The room roll reaches it only with a result above
            // 90.
            RoomTypes assignedHealingRoom = new RoomTypes
            {
                roomName = "Healing Pool",
                roomDesc = "There is a fountain of blessed water in this room!"
            };
            roomTypeList.Add(assignedHealingRoom);


            //creates the first room (entrance), does not spawn on random.
            Rooms myNewRoom = new Rooms
            {
                roomName = "Entry",
                roomDesc = "You are in the entryway.",
                northExit = -1,
                southExit = -1,
                eastExit = -1,
                westExit = -1
            };
            // The entry becomes room 0 and starts with every exit set to -1. Each layout below
            // then replaces some of these values with room numbers.
            roomsList.Add(myNewRoom);

            //This next section of code here decides what random dungeon layout to generate for the rooms.
            //getting a repeated layout is impossible.
            int randomDungeonLayoutNumber = 0;
            bool randomDungeonLayoutMax = false;

            do
            {
                // Next(0, 4) gives one of four layouts. The loop rolls again while the chosen
                // layout is already marked 1 for this run.
                randomDungeonLayoutNumber = dungeonAssignment.Next(0, 4);

                randomDungeonLayoutMax = false;

                if (layoutsSpawned[randomDungeonLayoutNumber] == 1 )
                {
                    randomDungeonLayoutMax = true;
                }

            } while (randomDungeonLayoutMax);

            // Each case first wires the entry's exits and then appends 25 rooms, so the Nth Add
            // becomes room N and the rooms run from 1 to 25. Exit numbers point at these
            // positions, so reordering or removing an Add changes where the exits lead.
            // Connections are paired: when room A leads north to B, room B leads south back to A.
            switch (randomDungeonLayoutNumber)
            {
                case 0:
                    {
                        //creates a layout of 5x5 connected rooms

                        roomsList[0].northExit = 1;
                        // Layout 0 runs the entry north through rooms 1 to 4 to a hub. West of
                        // room 2 a loop runs through 5 to 17 and back to room 4. East of room 4,
                        // room 18 leads to room 19, which opens on four sides, with room 25 to its
                        // south.
                        myNewRoom = new Rooms
                        {
                            northExit = 2,
                            southExit = 0
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 3,
                            westExit = 5,
                            southExit = 1
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 4,
                            southExit = 2
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 3,
                            eastExit = 18,
                            westExit = 17
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 2,
                            westExit = 6
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 5,
                            westExit = 7
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 6,
                            southExit = 11,
                            westExit = 8
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 7,
                            southExit = 10,
                            westExit = 9
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 12,
                            eastExit = 8
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 8,
                            eastExit = 11
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 7,
                            westExit = 10
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 13,
                            southExit = 9
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 12,
                            eastExit = 14
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 15,
                            westExit = 13
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 16,
                            westExit = 14
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 17,
                            westExit = 15
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 4,
                            westExit = 16
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 19,
                            westExit = 4
                        };
                        roomsList.Add(myNewRoom);
                        // Room 19 is the only route into room 25, the portal, in this layout.
                        myNewRoom = new Rooms
                        {
                            northExit = 20,
                            eastExit = 24,
                            westExit = 18,
                            southExit = 25
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 21,
                            southExit = 19
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 20,
                            westExit = 22
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 23,
                            eastExit = 21
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 22
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 19
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 19
                        };
                        roomsList.Add(myNewRoom);

                    }
                    break;

                // Layout 1 gives the entry three exits: west to dead end 1, south to dead end 4,
                // and east to room 5. The two branches from room 5 rejoin at the far end, and room
                // 25 hangs south of room 24.
                case 1:
                    {
                        //creates a y layout of connected rooombs

                        roomsList[0].westExit = 1;
                        roomsList[0].southExit = 4;
                        roomsList[0].eastExit = 5;
                        myNewRoom = new Rooms
                        {
                            eastExit = 0
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 8,
                            southExit = 5
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 6,
                            southExit = 21,
                            westExit = 5
                        };
                        // Room 3 leads south to 21, the start of the chain 21, 22, 23.
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 0
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 2,
                            eastExit = 3,
                            westExit = 0
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 7,
                            westExit = 3
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 12,
                            southExit = 10,
                            westExit = 6
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 9,
                            southExit = 2
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 8,
                            eastExit = 16
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 7,
                            eastExit = 11
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 19,
                            westExit = 10
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 13,
                            southExit = 7
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 12,
                            northExit = 14
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 13,
                            westExit = 15
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 14,
                            westExit = 16
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 15,
                            westExit = 9,
                            northExit = 17
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 18,
                            southExit = 16
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 17
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 11,
                            southExit = 20
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 19,
                            southExit = 24
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 22,
                            northExit = 3
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 21,
                            southExit = 23
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 22
                        };
                        roomsList.Add(myNewRoom);
                        // This room links 20 and 25, so the portal room sits at the end of the 19,
                        // 20, 24 chain.
                        myNewRoom = new Rooms
                        {
                            northExit = 20,
                            southExit = 25
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 24
                        };
                        roomsList.Add(myNewRoom);

                    }
                    break;

                // Layout 2 gives the entry all four exits. The north and east arms meet at room
                // 15. The south arm through 4 to 11 curls back to west room 3, and room 6 branches
                // east toward 25.
                case 2:
                    {
                        //creates a C layout of connected rooms

                        roomsList[0].northExit = 1;
                        roomsList[0].westExit = 3;
                        roomsList[0].southExit = 4;
                        roomsList[0].eastExit = 2;
                        myNewRoom = new Rooms
                        {
                            southExit = 0,
                            northExit = 12
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 13,
                            westExit = 0
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 0,
                            westExit = 11
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 0,
                            southExit = 5
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 4,
                            southExit = 6
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 5,
                            eastExit = 17,
                            westExit = 7
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 6,
                            westExit = 8
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 9,
                            eastExit = 7
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 8,
                            northExit = 10
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 11,
                            southExit = 9
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 10,
                            eastExit = 3
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 16,
                            southExit = 1
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 2,
                            northExit = 14
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 13,
                            northExit = 15
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 21,
                            westExit = 16,
                            southExit = 14
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 15,
                            westExit = 12
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 18,
                            westExit = 6
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 19,
                            westExit = 17
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 18,
                            southExit = 20
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 19,
                            southExit = 24
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 15,
                            northExit = 22
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 23,
                            southExit = 21
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 22,
                            eastExit = 25
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 20
                        };
                        roomsList.Add(myNewRoom);
                        // The portal room is entered from the west through room 23 in this layout.
                        myNewRoom = new Rooms
                        {
                            westExit = 23
                        };
                        roomsList.Add(myNewRoom);
                        
                    }
                    break;
                // Layout 3 is a north-running spine through rooms 1, 4, 5, 8, 9, 14 to 20, 24 and
                // 25. Single side rooms hang east and west off rooms 1, 5, 9, 15 and 17.
                case 3:
                    {
                        //creates a ladder layout of connected rooms

                        roomsList[0].northExit = 1;
                        myNewRoom = new Rooms
                        {
                            northExit = 4,
                            southExit = 0,
                            westExit = 2,
                            eastExit = 3
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 1
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 1
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 5,
                            southExit = 1
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 8,
                            southExit = 4,
                            eastExit = 7,
                            westExit = 6
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 5
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 5
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 9,
                            southExit = 5
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 14,
                            southExit = 8,
                            westExit = 10,
                            eastExit = 11
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 13,
                            eastExit = 9
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 12,
                            westExit = 9
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 11
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 10
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 9,
                            northExit = 15
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 16,
                            southExit = 14,
                            eastExit = 22,
                            westExit = 21
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            southExit = 15,
                            northExit = 17
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 18,
                            southExit = 16,
                            westExit = 23
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 19,
                            southExit = 17
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 20,
                            southExit = 18
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 24,
                            southExit = 19
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 15
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            westExit = 15
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            eastExit = 17
                        };
                        roomsList.Add(myNewRoom);
                        myNewRoom = new Rooms
                        {
                            northExit = 25,
                            southExit = 20
                        };
                        roomsList.Add(myNewRoom);
                        // Room 25 sits at the top of the spine and leads only south to room 24.
                        myNewRoom = new Rooms
                        {
                            southExit = 24
                        };
                        roomsList.Add(myNewRoom);
                    }
                    break;

            }
            //marks the layout as already used.
            layoutsSpawned[randomDungeonLayoutNumber] = 1;

            //Checks to see if there are already special rooms spawned


            bool checkRiddleExists = false;
            // Each flag limits its special room to one per floor. Once a flag is set, any later
            // roll for that type is thrown away and rolled again.
            bool checkAltarExists = false;
            bool checkHealingExists = false;

            // Fills rooms 1 to 24 only. Room 0 keeps the entry text and room 25 is set to the
            // portal afterwards.
            for (int i = 1; i < 25; i++)
            {
               
                //creates a boolean to check if I've stepped through the loops with a pass to fix the room
                bool stepThrough = true;

                // Loops until the current room gets a type. The only way to go round again is a
                // roll for a special room that this floor already has.
                do
                {
                    //Create a number that grabs the room number from the random decorator section
                    int roomDecNumber = 0;
                    // Next(0, 101) gives 0 to 100, which is 101 outcomes. That makes altar 5/101,
                    // riddle 6/101, hallway 25/101, generated room 55/101 and healing pool 10/101.
                    // For example, a roll of 37 falls in 36 to 90 and becomes a generated room.
                    int roomChance = dungeonAssignment.Next(0, 101);

                    if (roomChance < 5)
                    {
                        roomDecNumber = 1;
                    }

                    if ((roomChance >= 5) && (roomChance <= 10))
                    {
                        roomDecNumber = 2;
                    }

                    if ((roomChance >= 11) && (roomChance <= 35))
                    {
                        roomDecNumber = 3;
                    }

                    if ((roomChance >= 36) && (roomChance <= 90))
                    {
                        roomDecNumber = 4;
                    }

                    if (roomChance > 90)
                    {
                        roomDecNumber = 6;
                    }

                    //The room is a special room now- each special room can only appear once per floor.

                    if ((roomDecNumber == 1) && (!checkAltarExists))
                    {
                        // The template's name and text are copied into the room, and the break
                        // ends the roll loop for this room.
                        roomsList[i].roomName = roomTypeList[roomDecNumber].roomName;
                        roomsList[i].roomDesc = roomTypeList[roomDecNumber].roomDesc;
                        checkAltarExists = true;
                        stepThrough = false;
                        break;
                    }
                    else if ((roomDecNumber == 2) && (!checkRiddleExists))
                    {
                        roomsList[i].roomName = roomTypeList[roomDecNumber].roomName;
                        roomsList[i].roomDesc = roomTypeList[roomDecNumber].roomDesc;
                        checkRiddleExists = true;
                        stepThrough = false;
                        break;
                    }
                    else if ((roomDecNumber == 6) && (!checkHealingExists))
                    {
                        roomsList[i].roomName = roomTypeList[roomDecNumber].roomName;
                        roomsList[i].roomDesc = roomTypeList[roomDecNumber].roomDesc;
                        checkHealingExists = true;
                        stepThrough = false;
                        break;
                    }
                    if ((roomDecNumber == 2) && (checkRiddleExists))
                    {
                        // Continue in a do-while jumps to the condition, and stepThrough is still
                        // true there, so the room is simply rolled again. For example, a second
                        // altar roll of 3 after the altar is placed is discarded.
                        continue;
                    }
                    else if ((roomDecNumber == 1) && (checkAltarExists))
                    {
                        continue;
                    }
                    else if ((roomDecNumber == 6) && (checkHealingExists))
                    {
                        continue;
                    }
                    //The room is a normal room from the sections above now, and for each focus of the roomDecNumber.
                    else if (roomDecNumber == 4)
                    {
                        //Sleep is introduced, so that each randomization of the room builder can run (and separate queued items)
                        System.Threading.Thread.Sleep(5);
                        // A fresh generator is made for each generated room, and its rolls choose
                        // the description pieces.
                        System.Random roomBuilder = new System.Random();

                        //Room descriptions featuring adjectives here
                        int roomRandomAdj = roomBuilder.Next(0, 43);
                        System.Threading.Thread.Sleep(5);
                        int roomRandomAdj2 = roomBuilder.Next(0, 43);
                        System.Threading.Thread.Sleep(5);
                        int roomRandomAdj3 = roomBuilder.Next(0, 5);
                        System.Threading.Thread.Sleep(5);
                        // The value indexes the seven-entry size array, so an index of 0 gives "a
                        // small".
                        int roomRandomAdj4 = roomBuilder.Next(0, 7);
                        System.Threading.Thread.Sleep(5);
                        int roomRandomAdj5 = roomBuilder.Next(0, 16);
                        System.Threading.Thread.Sleep(5);
                        int ifAnEmptyRoom = roomBuilder.Next(0, 7);

                        // Values 0 and 1 out of 0 to 6 give an empty room, a 2 in 7 chance.
                        // Otherwise two adjectives, which may be the same one, describe a center
                        // object and a wall object.
                        if (ifAnEmptyRoom < 2)
                        {
                            roomsList[i].roomName = roomTypeList[roomDecNumber].roomName;
                            roomsList[i].roomDesc = "You are in " + roomSizeAdjective[roomRandomAdj4] + " " + roomShapeAdjective[roomRandomAdj5] + 
                                " room. It is lit by " + lightRoomAdjective[roomRandomAdj3] + ". It is empty.";

                        }
                        else
                        {
                            roomsList[i].roomName = roomTypeList[roomDecNumber].roomName;
                            roomsList[i].roomDesc = "You are in " + roomSizeAdjective[roomRandomAdj4] + " " + roomShapeAdjective[roomRandomAdj5] + 
                                " room. It is lit by " + lightRoomAdjective[roomRandomAdj3] + ".\nThere " + roomAdjective[roomRandomAdj] + 
                                " in the center of the room and there " + roomAdjective[roomRandomAdj2] + " against a wall.";
                        }
                        stepThrough = false;
                    }
                    else
                    {
                        // By this point 1, 2 and 6 have been handled or rerolled and 4 is built
                        // above, so only 3 arrives here. That copies the Hallway template.
                        roomsList[i].roomName = roomTypeList[roomDecNumber].roomName;
                        roomsList[i].roomDesc = roomTypeList[roomDecNumber].roomDesc;
                        stepThrough = false;
                    }
                    if (!stepThrough)
                    {
                        break;
                    }
                } while (stepThrough);


            }

            Console.WriteLine("");
            Console.WriteLine("");

            // Room 25 is renamed after the loop because the loop stops at room 24. Every layout
            // connects to room 25 through one neighbor.
            roomsList[25].roomName = "Portal Room";
            roomsList[25].roomDesc = "You are in an gigantic room, with a portal on the far wall!";


            //Makes the first room the shop type, not a normal room.

            roomsList[1].roomName = roomTypeList[5].roomName;
            // Room 1 becomes the shop, replacing whatever the roll gave it. In every layout room 1
            // is an exit of the entry, so the shop always adjoins room 0. If room 1 had rolled a
            // special room, that room's flag is already set, so this floor has none of it.
            roomsList[1].roomDesc = roomTypeList[5].roomDesc;

            //Here, engage the setting up of the portal room guardian.

            roomsList[25].roomName = "Portal Room";
            roomsList[25].roomDesc = "You are in an gigantic room, with a portal on the far wall!";
            // The portal room's monster is set directly as the string "5" rather than through any
            // roll.
            roomsList[25].monsterInRoom = "5";

            //HAVE TO CLEAR CONSOLE HERE.
            Console.Clear();
            //Send the player a floor flavor text of a sort, and embark on their new adventure.
            if (Program.currentDungeon == "Dinoland")
            {
                // The arrival text depends on the realm picked earlier. ReadLine blocks until
                // Enter, and return ends Update. A realm name outside these three prints no text
                // and does not wait.
                Console.WriteLine("You appear in an empty room, no portal in sight. The air is hot and humid. You hear the sounds of a menagerie, of " +
                    "\nstrange creatures calling that echos from afar.");
                Console.WriteLine("Press Enter to Continue...");
                Console.ReadLine();
                return;


            }
            else if (Program.currentDungeon == "Necropolis")
            {
                // This is the same pattern for the Necropolis: print the text, wait for Enter,
                // then leave Update.
                Console.WriteLine("You appear in an empty room, no portal in sight. The air is frigid. You smell death and you hear wailings that " +
                    "\nechos from afar.");
                Console.WriteLine("Press Enter to Continue...");
                Console.ReadLine();
                return;
            }
            else if (Program.currentDungeon == "Elemental Realm")
            {
                // This is the same pattern for the Elemental Realm.
                Console.WriteLine("You appear in an empty room, no portal in sight. The air is charged with energy. You smell brimstone, and hear the " +
                    "\nsounds of stone scraping on stone that echos from afar.");
                Console.WriteLine("Press Enter to Continue...");
                Console.ReadLine();
                return;
            }
        }
    }
}
