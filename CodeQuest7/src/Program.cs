using System;

namespace CodeQuest7
{
    class Program
    {
        static void Main(string[] args)
        {
            //asking our players to enter the hero's starting health to continue
            Console.Write("How much health does your hero currently have (0 to 100): ");
            int health = int.Parse(Console.ReadLine());
            Console.WriteLine();

            //declare random generator variable
            Random randomGenerator = new Random();

            //for tracking health lost to monsters
            int monsterDamage = 0;

            //random selection of 1 of 2 monsters
            int selectMonster = randomGenerator.Next(1,101);
            
            // Next(1,101) yields 1 to 100, so each monster appears half the time.
            if(selectMonster <= 50)
            {
                // The upper bound of Next is exclusive, so zombie damage is 10 to 30.
                monsterDamage = randomGenerator.Next(10, 31);
                Console.WriteLine("A creepy zombie appears...");
                Console.WriteLine("The zombie attacks for " + monsterDamage + " damage.");
            }
            else
            {
                // Vampire damage is 15 to 25, narrower than the zombie's range.
                monsterDamage = randomGenerator.Next(15, 26);
                Console.WriteLine("A scary vampire appears...");
                Console.WriteLine("The vampire attacks for " + monsterDamage + " damage.");
            }
            Console.WriteLine();

            //a hero with less than 40 health finds a health potion
                int healthPotion = 0;
            // This checks the starting health, because monster and trap damage are subtracted only
            // later.
            if (health < 40)
            {
                healthPotion = randomGenerator.Next(25, 46);

                Console.WriteLine("Your hero finds a delicious, health potion...");
                Console.WriteLine("The potion restores " + healthPotion + " health.");

                health += healthPotion;

                Console.WriteLine();
            }

            //a separate encounter, this one is a trap
            int trapDamage = 0;

            // Trap damage is 20 to 60 and always applies.
            trapDamage = randomGenerator.Next(20, 61);

            Console.WriteLine("Your hero clumsily falls into a deadly trap!!");
            Console.WriteLine("The trap does " + trapDamage + " damage.");

            //finish up our battle by subtracting monster and trap damage from our hero
            health = health - monsterDamage;
            // For example, starting at 30, a potion of 30 makes 60, then a monster hit of 20 and a
            // trap of 45 leave -5, which prints the game-over message.
            health = health - trapDamage;
            Console.WriteLine();

            //make sure hero is alive before we print out the hero's health total after events
            if(health < 0)
            {
                Console.WriteLine("Your hero has perished. Game over.");
            }
            else
            {
                Console.WriteLine("At the end of this encounter, your brave hero is left with " + health + " health.");
            }
        }

    }

}
