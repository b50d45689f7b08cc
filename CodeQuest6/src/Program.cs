using System;
namespace CodeQuest6
{
    class Program
    {
        static void Main(string[] args)
        {
            // Pseudocode
            // Ask the user for their hero's health
            // Generate Random Numbers for zombie damage, health potion, and damage trap
            // Display encounters and subtract and add accordingly
            // Display final health 

            //Ask for health
            Console.Write("How much health does your hero currently have (0 to 100): ");
            // int.Parse throws if the input is empty or not a whole number; the 0 to 100 range in
            // the prompt is never checked.
            int heroHealth = int.Parse(Console.ReadLine());

            //Generate Random Numbers
            Random rng = new Random();

            //Go through and generate random numbers for three different scenarios
            int zombieDamage = rng.Next(10, 31);
            // Random.Next excludes its upper bound, so zombie damage is 10 to 30, the potion gives
            // 25 to 45, and trap damage is 20 to 60.
            int healthPotion = rng.Next(25, 46);
            int trapDamage = rng.Next(20, 61);

            //Display encounters
            Console.WriteLine("A creepy zombie appears...");
            Console.WriteLine("The zombie attacks for " + zombieDamage + " damage.");
            Console.WriteLine();
            Console.WriteLine("Your hero finds a delicious, health potion...");
            Console.WriteLine("The potion restores " + healthPotion + " health.");
            Console.WriteLine();
            Console.WriteLine("Your hero clumsily falls into a deadly trap!!");
            Console.WriteLine("The trap does " + trapDamage + " damage.");

            //Adjust Hero Helath
            heroHealth = heroHealth - zombieDamage;
            // Health is never clamped, so the result can go below 0 or above 100. For example, 50
            // - 20 + 30 - 40 = 20.
            heroHealth =  heroHealth + healthPotion;
            heroHealth= heroHealth - trapDamage;

            //Display adjusted hero health after three encounters
            Console.WriteLine();
            Console.WriteLine("At the end of this encounter, your brave hero is left with " + heroHealth + " health.");

        }
    }
}
