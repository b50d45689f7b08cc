/*
 * Reads two game scores and their penalties from the console, subtracts each penalty from its
 * score, then prints the adjusted scores with their total, average, highest and lowest.
 */
using System;

namespace CodeQuest5
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Console.Write("What was the score from your first game?: ");
            // int.Parse throws on non-numeric or out-of-range input, and nothing catches it, so
            // the program stops there.
            int firstScore = int.Parse(Console.ReadLine());

            Console.Write("What were the penalties from your first game?: ");
            int firstPenalty = int.Parse(Console.ReadLine());

            Console.Write("What was the score from your second game?: ");
            int secondScore = int.Parse(Console.ReadLine());

            Console.Write("What were the penalties from your second game?: ");
            int secondPenalty = int.Parse(Console.ReadLine());

            Console.WriteLine();
            Console.WriteLine("Here are your game stats...");

            // Each score is overwritten by its adjusted value, so every figure below uses scores
            // after penalties; a penalty above the score gives a negative result.
            firstScore -= firstPenalty;
            secondScore -= secondPenalty;

            Console.WriteLine("Adjusted score from the first game: " + firstScore);
            Console.WriteLine("Adjusted score from the second game: " + secondScore);

            int totalPoints = firstScore + secondScore;
            Console.WriteLine("Total adjusted points from both games: " + totalPoints);

            // Dividing by 2f forces float division, so a total of 15 prints 7.5 instead of 7.
            float averageScore = totalPoints / 2f;
            Console.WriteLine("Average score: " + averageScore);

            int highestScore = Math.Max(firstScore, secondScore);
            Console.WriteLine("Highest score: " + highestScore);

            int lowestScore = Math.Min(firstScore, secondScore);
            Console.WriteLine("Lowest score: " + lowestScore);
        }
    }
}
