/*
 * Asks for a class name until Warrior, Thief or Wizard is typed. The choice is kept only in a
 * local.
 */
using System;

namespace Hint_Hunter
{
    class StartGame
    {
        public static void NotMain(string[] args)
        {
            string choice = "";
            int readyToGo = 0;
            do
            {
                Console.Clear();
                Console.WriteLine("Choose a Class:");
                Console.WriteLine("Warrior");
                Console.WriteLine("Thief");
                Console.WriteLine("Wizard");
                choice = Console.ReadLine().ToUpper();

                // Uppercasing both the input and each name makes the match case-insensitive, so
                // warrior or WiZaRd also ends the loop.
                if (choice == "Warrior".ToUpper() || choice == "Wizard".ToUpper() || choice == "Thief".ToUpper())
                {
                    readyToGo = 1;
                }
            }
            while (readyToGo == 0);
            readyToGo = 0;

        }
    }
}
