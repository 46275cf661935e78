namespace Hint_Hunter
{
    class Items
        {
        public string itemName = "Unknown";  // name of the item
        public int itemCost = 0; // the cost of the item
        /// <summary>
        /// Defaults stand until a caller assigns the public fields, so an unset item shows as
        /// Unknown costing 0.
        /// </summary>
        public Items()
        {

        }
    }
}
