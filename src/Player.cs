/*
 * Holds a player's state as public fields with starting values, such as a four-damage dagger and
 * fifty coins.
 */
namespace Hint_Hunter
{
    class Player
    {
        public string name;
        /// <summary>
        /// Unset, these start at zero.
        /// </summary>
        public int currentRoom, previousRoom, xp;
        public string playerClass = "";
        public int currentArmorValue;
        public double maxHealth = 8, health = 8, maxMP = 5, mp = 5; // max values and starting values
        public int ac = 10; // armor class
        public int playerLevel = 1;
        public bool hasSheild;
        public string causeOfDeath = "Unknown"; // death method
        public string currentWeapon = "Dagger";
        public int currentWeaponDMG = 4;
        public string currentArmor = "";
        public double coins = 50;
        public int healthPotions = 1;
        /// <summary>
        /// Only the last three start at one; milk and machineToken start at zero.
        /// </summary>
        public int milk, machineToken, manaPotions = 1, throwingWpns = 1, seedNumber = 1; // random user items
    }
}
