/*
 * Writes four fixed lines to standard output in order, then exits; command-line arguments are
 * ignored.
 */
using System;

namespace CodeQuest2
{
    class Program
    {
        static void Main(string[] args)
        {
            // Each WriteLine ends its text with a newline, so each quote gets its own line.
            Console.WriteLine("It's dangerous to go alone! Take this.");
            Console.WriteLine("The cake is a lie!");
            Console.WriteLine("Stay awhile, and listen!");
            Console.WriteLine("Thank you Mario! But our Princess is in another castle!");
        }
    }
}
