/*
 * Holds the Main entry point that receives command-line arguments.
 */
namespace CodeQuest10
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
