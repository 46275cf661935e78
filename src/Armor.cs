namespace Hint_Hunter
{
    //Assigns a name, cost and damage reduction to each armor
    class Armor
    {
        /// <summary>
        /// Damage reduction. The list built in DungeonGenerator runs from 0 for Cloth to 6 for
        /// Plate.
        /// </summary>
        public int armorValue;
        public int armorCost;
        public string armorName = "Cloth";
    }
}
