/*
 * xUnit tests that drive Encounters, on its own or through Program.MainLoop. Each test starts from
 * Scenarios.NewGameHere, sets player fields so the dice outcomes are forced or do not matter, runs
 * the code with the keys given to Scenarios.Play, and checks the printed text and the changed
 * state. High health with AC -100 lets monsters and spears always hit while the player survives. A
 * level of 100 or -100 forces the player's own rolls.
 */
using System.Linq;
using Xunit;

namespace Hint_Hunter.Tests
{
    // Jobs 6 to 9: fights, loot, traps and the shop, as the rooms of a new floor call them.
    public class EncounterTests
    {
        [Fact]
        public void Random_fight_is_won_for_xp()
        {
            Player p = Scenarios.Champion(Scenarios.NewGameHere("Thief"));
            // Set true first, so the test proves that Combat clears the flag when a fight starts.
            Encounters.sneakedAway = true;

            string output = Scenarios.Play("A\n\n", Encounters.RandomEncounter);

            Assert.Contains("You have slain the", output);
            // 3 to 6 is the floor-1 XP of the four ordinary monsters, the only ids RandomEncounter
            // picks.
            Assert.InRange(p.xp, 3, 6);
            Assert.False(Encounters.sneakedAway);
        }

        [Fact]
        public void Sneaking_away_works_only_in_a_random_encounter()
        {
            Player p = Scenarios.NewGameHere("Thief");
            p.health = 1000;
            // With AC -100 any monster attack would hit, so an untouched 1000 shows the refused
            // sneak spent no turn.
            p.ac = -100;

            string output = Scenarios.Play("S\n", () => Encounters.Combat(false, "5"));
            Assert.Contains("You can't sneak away from this fight!", output);
            Assert.Equal(1000, p.health);

            // Forty tries at a 75% Thief sneak make a getaway all but certain. The 1000 HP absorbs
            // hits from failed tries, and 0 XP shows the monster was not slain.
            Scenarios.Play(string.Concat(Enumerable.Repeat("S\n", 40)), Encounters.RandomEncounter);
            Assert.True(Encounters.sneakedAway);
            Assert.Equal(0, p.xp);
        }

        [Fact]
        public void Techs_need_their_level_and_mp()
        {
            // The monster hits whenever it attacks, so the health shows whether the turn was spent.
            Player p = Scenarios.NewGameHere("Fighter");
            p.health = 1000;
            p.ac = -100;

            // Before level 2 is set, B (Shield Bash) is refused as unlearned.
            Assert.Contains("You haven't learned that Tech yet!", Scenarios.Play("B\n", () => Encounters.Combat(false, "6")));
            p.playerLevel = 2;
            p.mp = 0;
            // At level 2 with 0 MP, B is refused for want of MP; the unchanged health shows
            // neither refusal spent a turn.
            Assert.Contains("You don't have enough MP!", Scenarios.Play("B\n", () => Encounters.Combat(false, "6")));
            Assert.Equal(1000, p.health);

            // Double Attack: two blows of 9 leave the wizard standing, and he does not attack back.
            p.playerLevel = 8;
            p.mp = 4;
            p.currentWeaponDMG = 1;
            Scenarios.Play("D\n", () => Encounters.Combat(false, "6"));
            // Double Attack's cost of 4 MP is taken in full.
            Assert.Equal(0, p.mp);
            Assert.Equal(1000, p.health);
        }

        [Fact]
        public void Armor_lowers_the_damage_taken()
        {
            // A player who always misses and is always hit.
            Player p = Scenarios.NewGameHere("Fighter");
            // A level of -100 puts every d20 plus level below the monster's AC.
            p.playerLevel = -100;
            p.ac = -100;
            p.health = 1000;

            p.currentArmorValue = 100;
            // Armor 100 clamps every Compsognathus hit to 0.
            Scenarios.Play("A\nA\nA\n", () => Encounters.Combat(false, "1"));
            Assert.Equal(1000, p.health);

            p.currentArmorValue = 0;
            Scenarios.Play("A\nA\nA\n", () => Encounters.Combat(false, "1"));
            Assert.True(p.health < 1000);
        }

        [Fact]
        public void Each_loot_is_one_find_and_coins_grow_with_the_floor()
        {
            Player p = Scenarios.NewGameHere("Fighter");
            // Indexed by floor number, so only slots 1 and 3 are used.
            double[] coinsFound = new double[4];
            int[] coinFinds = new int[4];

            foreach (int floor in new[] { 1, 3 })
            {
                Program.currentFloor = floor;
                for (int i = 0; i < 300; i++)
                {
                    double coins = p.coins;
                    int[] goods = { p.healthPotions, p.manaPotions, p.throwingWpns };

                    Scenarios.Play("", Encounters.Loot);

                    int[] changed = { p.coins != coins ? 1 : 0, p.healthPotions - goods[0], p.manaPotions - goods[1], p.throwingWpns - goods[2] };
                    // Exactly one of coins, health potions, mana potions or throwing weapons
                    // changes on each call.
                    Assert.Equal(1, changed.Sum());
                    if (changed[0] == 1)
                    {
                        coinsFound[floor] += p.coins - coins;
                        coinFinds[floor]++;
                    }
                }
            }

            // The mean coin find is 20 on floor 1 and 60 on floor 3 (5 to 35 times the floor), so
            // a ratio near 3 clears the bound of 2 with room for chance.
            Assert.True(coinsFound[3] / coinFinds[3] > 2 * coinsFound[1] / coinFinds[1]);
        }

        [Theory]
        [InlineData("Fighter", false)]
        [InlineData("Thief", true)]
        public void Going_back_from_a_spotted_trap_leaves_it_for_the_next_visit(string playerClass, bool disarmOffered)
        {
            Player p = Scenarios.NewGameHere(playerClass);
            Rooms room = Scenarios.EnterRoom("Trapped Room");
            room.trapType = "Spear Trap";
            room.trapSpotted = "Y";
            // Room 1 is the shop, so Go Back should land there and show it again.
            p.previousRoom = 1;

            string output = Scenarios.Play("G\n", Program.MainLoop);

            Assert.True(Encounters.leftTrapRoom);
            Assert.Equal(1, p.currentRoom);
            Assert.Equal("Y", room.trapActive);
            Assert.Equal("N", room.hasCleared);
            Assert.Equal(disarmOffered, output.Contains("(D)isarm"));
            // Back in the shop as it was: described again, and open.
            Assert.Contains("A small imp sits on a high stool", output);
            Assert.Contains("Stock:", output);
            Assert.Equal("N", DungeonGenerator.roomsList[1].hasCleared);
        }

        [Fact]
        public void Sprung_spear_trap_hurts_and_is_spent()
        {
            Player p = Scenarios.NewGameHere("Fighter");
            // With AC -100, d20 plus twice the floor always reaches the player's AC, so the spears
            // cannot be dodged.
            p.ac = -100;
            p.health = 1000;
            Rooms room = Scenarios.EnterRoom("Trapped Room");
            room.trapType = "Spear Trap";
            room.trapSpotted = "Y";

            Scenarios.Play("W\n\n", Program.MainLoop);

            Assert.True(p.health < 1000);
            Assert.Equal("N", room.trapActive);
            Assert.False(Encounters.leftTrapRoom);
            Assert.Equal("Y", room.hasCleared);
        }

        [Fact]
        public void Thief_disarms_a_spotted_trap()
        {
            Player p = Scenarios.NewGameHere("Thief");
            // Level 100 meets any floor's disarm target of 10 plus twice the floor.
            p.playerLevel = 100;
            Rooms room = Scenarios.EnterRoom("Trapped Room");
            room.trapType = "Collapsing Ceiling";
            room.trapSpotted = "Y";

            string output = Scenarios.Play("D\n\n\n", Program.MainLoop);

            Assert.Contains("You disarm the Collapsing Ceiling!", output);
            Assert.Equal(8, p.health);
            Assert.Equal("N", room.trapActive);
            Assert.Equal("Y", room.hasCleared);
        }

        static Player EnterShop(string playerClass, double coins)
        {
            Player p = Scenarios.NewGameHere(playerClass);
            p.coins = coins;
            p.currentRoom = 1;
            return p;
        }

        [Fact]
        public void Shop_sells_a_weapon_until_sold_out()
        {
            Player p = EnterShop("Fighter", 1000);

            // Buys weapon 3, then tries the weapons row again; with stock 1, the second try finds
            // it sold out.
            string output = Scenarios.Play("2\n3\n\n2\n\n", Program.MainLoop);

            Assert.Equal("Long Sword", p.currentWeapon);
            Assert.Equal(8, p.currentWeaponDMG);
            // 1000 - 800 = 200 coins paid for the Long Sword.
            Assert.Equal(800, p.coins);
            Assert.Equal("0", DungeonGenerator.shopInventory[1, 1]);
            Assert.Contains("That is sold out!", output);
        }

        [Fact]
        public void Shop_refuses_want_of_coins_and_heavy_gear_for_a_thief()
        {
            Player p = EnterShop("Fighter", 0);
            string stock = DungeonGenerator.shopInventory[2, 1];
            Assert.Contains("You don't have enough Coins!", Scenarios.Play("3\n\n", Program.MainLoop));
            Assert.Equal(1, p.healthPotions);
            // A refused purchase leaves both the stock and the potions unchanged.
            Assert.Equal(stock, DungeonGenerator.shopInventory[2, 1]);

            p = EnterShop("Thief", 5000);
            Assert.Contains("A Thief can only use light armor and weapons!", Scenarios.Play("1\n4\n\n", Program.MainLoop));
            Assert.Equal("Cloth", p.currentArmor);
            Assert.Equal(5000, p.coins);
            // Armor 1 is Leather, which is in lightGear, so the Thief may buy it.
            Scenarios.Play("1\n1\n\n", Program.MainLoop);
            Assert.Equal("Leather", p.currentArmor);
            Assert.Equal(1, p.currentArmorValue);
        }

        [Fact]
        public void Shop_is_left_by_an_exit()
        {
            Player p = EnterShop("Fighter", 50);
            Rooms shop = DungeonGenerator.roomsList[1];
            // Finds the first direction whose exit leads to room 0, then presses that letter.
            int way = System.Array.IndexOf(new[] { shop.northExit, shop.eastExit, shop.southExit, shop.westExit }, 0);

            Scenarios.Play("NESW"[way] + "\n", Program.MainLoop);

            Assert.Equal(0, p.currentRoom);
            Assert.Equal(1, p.previousRoom);
        }

        [Fact]
        public void Potions_cost_20_on_floor_2()
        {
            Player p = EnterShop("Fighter", 100);
            Program.currentFloor = 2;
            // Update on floor 2 reprices the shop, after which a health potion costs 20.
            Scenarios.Play("\n", DungeonGenerator.Update);

            string output = Scenarios.Play("3\n\n", Program.MainLoop);

            Assert.Contains("Health Potion 20 Coins", output);
            Assert.Equal(80, p.coins);
        }
    }
}
