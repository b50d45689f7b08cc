/*
 * Prompts for a character's name, profession, health and damage per turn, parses the two numbers,
 * then prints all four values and a welcome line.
 */
using System;

namespace CodeQuest4
{
    class Program
    {
        static void Main(string[] args)
        {
            // Ask user for input
            Console.Write("What is your character's name?: ");
            string characterName = Console.ReadLine();

            Console.Write("What is your character's profession?: ");
            string characterProfession = Console.ReadLine();

            Console.Write("What is your character's current health?: ");
            // int.Parse throws on empty, non-numeric or null input, such as "ten", and that ends
            // the program before anything is printed.
            int characterHealth = int.Parse(Console.ReadLine());

            Console.Write("What is your character's damage per turn?: ");
            // float.Parse reads the decimal separator of the current culture, so "2.5" can fail
            // where a comma is expected.
            float characterDamagePerTurn = float.Parse(Console.ReadLine());

            // Output the character information
            Console.WriteLine("Character name: " + characterName);
            Console.WriteLine("Character profession: " + characterProfession);
            Console.WriteLine("Character health: " + characterHealth);
            Console.WriteLine("Character damage per turn: " + characterDamagePerTurn);

            Console.WriteLine();
            Console.WriteLine("Welcome to the adventure  " + characterName);
        }
    }
}
