/*
 * Builds two companions, the default Monty and a custom Zelda, and prints five random barks from
 * each. It then reads two replacement lines from the console, stores them as Zelda's barks, and
 * prints five more barks from her to show the change.
 */
namespace CodeQuest11
{
	internal class Program
	{
		static void Main(string[] args)
		{
			// let's create a few NPCS
			SimpleNPC npc1 = new SimpleNPC();
			SimpleNPC npc2 = new SimpleNPC("Zelda", "Let's not rush in to danger.", "The kingdom needs us!");

			Console.WriteLine("Now, let's hear from our companions...");
			Console.WriteLine();

			// and let's have them talk to us
			// Monty
			for (int i = 0; i < 5; i++)
			{
				// Each call picks a bark independently, so all five lines can repeat the same one.
				string text = npc1.TalkToMe();
				Console.WriteLine(npc1.GetName() + " says: " + text);
			}

			// Zelda
			Console.WriteLine("--------------------");
			for (int i = 0; i < 5; i++)
			{
				string text = npc2.TalkToMe();
				Console.WriteLine(npc2.GetName() + " says: " + text);
			}

			Console.WriteLine("--------------------\n");

			Console.Write("Let's change that first sentiment: ");
			// ReadLine returns null at end of input, and concatenating that null later prints an
			// empty bark.
			string newBark1 = Console.ReadLine();
			Console.Write("Let's change that second sentiment: ");
			string newBark2 = Console.ReadLine();

			// Only npc2 is changed; Monty keeps his default barks.
			npc2.ChangeBark1(newBark1);
			npc2.ChangeBark2(newBark2);

			Console.WriteLine("\n--------------------");
			for (int i = 0; i < 5; i++)
			{
				string text = npc2.TalkToMe();
				Console.WriteLine(npc2.GetName() + " says: " + text);
			}

			Console.WriteLine("--------------------");
			Console.WriteLine("\nAnd that's all we have to say about that.");
		}
	}
}
