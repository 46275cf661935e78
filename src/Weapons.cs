/*
 * Describes a weapon by name, damage and cost, defaulting to a zero-cost Dagger.
 */
namespace Hint_Hunter
{
    class Weapons
    {
        public string weaponName = "Dagger";
        public int weaponDMG = 0;
        public int weaponCost = 0;

    }
}
