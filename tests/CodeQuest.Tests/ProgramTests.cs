/*
 * Runs several console programs in-process by invoking each assembly's entry point with redirected
 * standard input and output, then checks the captured text. Run sets the invariant culture, swaps
 * the console streams, calls Main and normalizes line endings. Tests whose programs print random
 * values read the numbers back with Number or Said, then check their ranges and the arithmetic
 * between them instead of fixed text.
 */
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

// Console is global, so the programs run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CodeQuest.Tests
{
    public class ProgramTests
    {
        // Runs a program's own Main with the typed input and returns what it printed.
        static string Run(string program, string input = "")
        {
            // Fixes the decimal separator, so values such as 1.5 and 7.5 print with a dot and
            // typed input like 2.5 parses the same way on any machine.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // Main is static, so the target is null, and the only argument is an empty args array.
            Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] });
            // Converts Windows "\r\n" endings so the expected strings can be written with "\n"
            // alone.
            return output.ToString().ReplaceLineEndings("\n");
        }

        // The number printed between a line's start and end text.
        static int Number(string output, string before, string after)
        {
            // Only the first match counts. For "The zombie attacks for 17 damage.\n", with before
            // "The zombie attacks for " and after " damage.\n", this returns 17. Escaping keeps
            // "." and "!!" literal. If nothing matches, the group is empty and int.Parse throws,
            // which fails the test.
            return int.Parse(Regex.Match(output, Regex.Escape(before) + "(-?\\d+)" + Regex.Escape(after)).Groups[1].Value);
        }

        [Fact]
        public void CodeQuest2PrintsTheFourQuotesInOrder()
        {
            Assert.Equal("It's dangerous to go alone! Take this.\n"
                + "The cake is a lie!\n"
                + "Stay awhile, and listen!\n"
                + "Thank you Mario! But our Princess is in another castle!\n", Run("CodeQuest2"));
        }

        [Fact]
        public void CodeQuest3PrintsTheSheetAndTheWelcome()
        {
            Assert.Equal("Character name: Finnegan the Fluffy\n"
                + "Character profession: Scholar\n"
                + "Character health: 75\n"
                + "Character damage per turn: 1.5\n"
                + "\n"
                + "Welcome to the adventure  Finnegan the Fluffy\n", Run("CodeQuest3"));
        }

        [Fact]
        public void CodeQuest4PrintsTheTypedSheetAndWelcome()
        {
            string output = Run("CodeQuest4", "Link\nRanger\n80\n2.5\n");

            // EndsWith skips the prompts. "?: " is the end of the last prompt, which leaves no
            // line break before the sheet.
            Assert.EndsWith("?: Character name: Link\n"
                + "Character profession: Ranger\n"
                + "Character health: 80\n"
                + "Character damage per turn: 2.5\n"
                + "\n"
                + "Welcome to the adventure  Link\n", output);
        }

        [Fact]
        public void CodeQuest5TakesThePenaltiesOffBeforeTheStats()
        {
            // Typed scores and penalties 10, 3, 8, 0 give 10-3=7 and 8-0=8, a total of 15 and an
            // average of 7.5.
            string output = Run("CodeQuest5", "10\n3\n8\n0\n");

            Assert.EndsWith("Here are your game stats...\n"
                + "Adjusted score from the first game: 7\n"
                + "Adjusted score from the second game: 8\n"
                + "Total adjusted points from both games: 15\n"
                + "Average score: 7.5\n"
                + "Highest score: 8\n"
                + "Lowest score: 7\n", output);
        }

        [Fact]
        public void CodeQuest6AppliesTheZombiePotionAndTrap()
        {
            string output = Run("CodeQuest6", "50\n");

            int zombie = Number(output, "The zombie attacks for ", " damage.\n");
            int potion = Number(output, "The potion restores ", " health.\n");
            int trap = Number(output, "Your hero clumsily falls into a deadly trap!!\nThe trap does ", " damage.\n");
            Assert.InRange(zombie, 10, 30);
            Assert.InRange(potion, 25, 45);
            Assert.InRange(trap, 20, 60);
            // For example, 50 start, 20 zombie, 30 potion and 40 trap leave 20 health.
            Assert.Equal(50 - zombie + potion - trap, Number(output, "your brave hero is left with ", " health."));
        }

        /// <summary>
        /// 100 stays at 40 or more, so no potion. 39 is below 40, so a potion is found. -1000 stays
        /// below zero even with the largest potion.
        /// </summary>
        [Theory]
        [InlineData(100, false)]
        [InlineData(39, true)]
        [InlineData(-1000, true)]
        public void CodeQuest7GivesAPotionBelow40AndEndsTheGameBelow0(int start, bool potionFound)
        {
            string output = Run("CodeQuest7", start + "\n");

            // The attacker is a zombie (10 to 30 damage) or a vampire (15 to 25).
            Match monster = Regex.Match(output, "The (zombie|vampire) attacks for (\\d+) damage\\.");
            int damage = int.Parse(monster.Groups[2].Value);
            bool zombie = monster.Groups[1].Value == "zombie";
            Assert.InRange(damage, zombie ? 10 : 15, zombie ? 30 : 25);
            int potion = 0;
            Assert.Equal(potionFound, output.Contains("Your hero finds a delicious, health potion..."));
            if (potionFound)
            {
                potion = Number(output, "The potion restores ", " health.\n");
                Assert.InRange(potion, 25, 45);
            }
            int trap = Number(output, "The trap does ", " damage.\n");
            Assert.InRange(trap, 20, 60);

            // For start 39, potion 30, damage 20 and trap 50, health is -1, so the game-over
            // ending is expected.
            int health = start + potion - damage - trap;
            // Exactly 0 health counts as surviving.
            if (health < 0)
            {
                Assert.EndsWith("\nYour hero has perished. Game over.\n", output);
            }
            else
            {
                Assert.EndsWith("\nAt the end of this encounter, your brave hero is left with " + health + " health.\n", output);
            }
        }

        [Fact]
        public void CodeQuest10PrintsNothing()
        {
            // No input is typed; any printed text fails the test.
            Assert.Equal("", Run("CodeQuest10"));
        }

        [Fact]
        public void CodeQuest11CompanionsSayTheirOwnLinesAndZeldaTakesTheTypedOnes()
        {
            string output = Run("CodeQuest11", "Onward!\nStay close.\n");

            // Before the prompt are the original lines; after it are the lines said once the typed
            // sentiments replace Zelda's.
            string[] halves = output.Split("Let's change that first sentiment: ");
            Assert.Equal(2, halves.Length);
            string[] monty = Said(halves[0], "Monty");
            string[] zelda = Said(halves[0], "Zelda");
            string[] zeldaAfter = Said(halves[1], "Zelda");
            Assert.Equal(5, monty.Length);
            Assert.All(monty, line => Assert.Contains(line, new[] { "I'm glad to be on this adventure with you.", "I really hope this adventure is over before dinner." }));
            Assert.Equal(5, zelda.Length);
            Assert.All(zelda, line => Assert.Contains(line, new[] { "Let's not rush in to danger.", "The kingdom needs us!" }));
            Assert.Equal(5, zeldaAfter.Length);
            Assert.All(zeldaAfter, line => Assert.Contains(line, new[] { "Onward!", "Stay close." }));
            Assert.EndsWith("\nAnd that's all we have to say about that.\n", output);
        }

        // The lines that one companion says in a stretch of output.
        static string[] Said(string output, string name)
        {
            // Multiline lets ^ and $ match at each line, which works because Run has already
            // reduced the line endings to "\n".
            return Regex.Matches(output, "^" + name + " says: (.*)$", RegexOptions.Multiline).Select(match => match.Groups[1].Value).ToArray();
        }
    }
}
