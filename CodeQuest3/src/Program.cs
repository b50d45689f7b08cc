/*
 * Prints a fixed character sheet to the console, then a blank line and a welcome message that
 * reuses the same name.
 */
namespace CodeQuest3
{
    internal class Program
    {
        static void Main(string[] args)
        {

            string characterName = "Finnegan the Fluffy";
            string characterProfession = "Scholar";
            int health = 75; // hp
            float damage = 1.5f;

            // output to Console 
            Console.WriteLine("Character name: " + characterName);
            Console.WriteLine("Character profession: " + characterProfession);
            Console.WriteLine("Character health: " + health);
            // String concatenation formats the float using the current culture, so 1.5 may print
            // with a comma as the decimal separator.
            Console.WriteLine("Character damage per turn: " + damage);

            Console.WriteLine();


            Console.WriteLine("Welcome to the adventure  " + characterName);

        }
    }
}
