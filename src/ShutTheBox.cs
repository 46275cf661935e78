/*
 * Runs a console round of Shut the Box. Each pass lists the open tiles and the player's stats,
 * reads whitespace-separated numbers, checks that each one parses as an int, then sums and prints
 * them. Typing B leaves the loop. All state is held in static fields, so tile values and score
 * persist between calls to ShutBoxGame, while the per-turn fields are cleared at the top of each
 * pass.
 */
using System;

namespace Hint_Hunter
{
    class ShutTheBox
    {

        static int intTotalRoll = 0;
        /// <summary>
        /// Starts at 45, the sum of tiles 1 through 9.
        /// </summary>
        static int intScore = 45;
        static int[] lastNumber = new int[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>
        /// Index i holds i+1 while the tile is open, and only a 0 hides it from the listing.
        /// </summary>
        static int[] intNumberTile = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        static bool testNumber = false;
        static int chosenNumber = 0;
        static int totalChosenNumber = 0;
        static string strNumberTiles = "";
        static bool testPassed = false;


        public static void ShutBoxGame()
        {
            while (true)
            {
                // Per-turn values are reset here, so each turn lists the tiles once.
                strNumberTiles = "";
                totalChosenNumber = 0;
                chosenNumber = 0;
                testPassed = false;

                for (int i = 0; i < 9; i++)
                {
                    if (intNumberTile[i] != 0) // Only display numbers if they haven't been chosen
                    {
                        // Rewrites an open tile from its index, which keeps the i+1 rule.
                        intNumberTile[i] = i+1;
                        strNumberTiles = strNumberTiles + " " + intNumberTile[i];
                    }
                    }
                Console.WriteLine(strNumberTiles);
                Console.WriteLine("-------------------------------------------");
                Console.WriteLine("|     Enter Numbers You Wish To Shut      |");
                Console.WriteLine("|           Then Press Return             |");
                Console.WriteLine("|               Or (B)ack                 |");
                Console.WriteLine("===========================================");
                Console.WriteLine("| " + Program.currentPlayer.name + " HP: " + Program.currentPlayer.health + "/"+ Program.currentPlayer.maxHealth + " MP: " + Program.currentPlayer.mp + "/"+Program.currentPlayer.maxMP + " AC: " + Program.currentPlayer.ac);
                string input = Console.ReadLine();

                // Empty input must be caught before Substring(0, 1), which needs at least one
                // character. Turning it into Z skips the else branch, so the board just redraws.
                if (input == "")
                {
                    input = "Z";
                }
                // Chose to go back
                else if (input.Substring(0, 1).ToUpper() == "B")
                {
                    break;
                }
                else
                {
                    // Split() with no arguments splits on whitespace. Doubled spaces leave empty
                    // entries, and those fail TryParse below.
                    string[] numbers = input.Split();
                    for (int i = 0; i < numbers.Length; i++)
                    {
                        // When the loop ends, chosenNumber holds the last token parsed and
                        // testNumber the result of the last attempt. Both are read again further
                        // down.
                        testNumber = int.TryParse(numbers[i], out chosenNumber);
                        if (testNumber == false)
                        {
                            testPassed = false;
                            break;
                        }
                        else
                        {
                            testPassed = true;
                        }
                    }

                    if (testPassed == false)
                    {
                        Console.WriteLine("Invalid Input");
                    }
                    else
                    {
                        if (testPassed == true)
                        {
                            var intArr = Array.ConvertAll(numbers, int.Parse);
                            for (int i = 0; i < numbers.Length; i++)
                            {
                                // For input 3 4 the total is 7. It is written without a newline,
                                // so it sits just before the next tile listing.
                                totalChosenNumber = totalChosenNumber + int.Parse(numbers[i]);
                            }
                            Console.Write(totalChosenNumber.ToString());
                        }
                    }

                    // testNumber stops at the failing token, so a bad entry prints Invalid Number
                    // as well as Invalid Input.
                    if (testNumber == true)
                    {
                        // Only the last number entered is compared with intScore, not the total.
                        if (chosenNumber <= intScore)
                        {
                            
                        }
                    }
                    else
                    {
                        Console.WriteLine("Invalid Number");
                    }
                }

            }
        }
    }
}
