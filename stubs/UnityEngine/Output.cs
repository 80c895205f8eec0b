// Stand-in for the Unity editor console / device log: every stand-in that reports something
// writes one line here; the player swaps Writer to capture what a command printed.
namespace UnityEngine
{
    public static class Output
    {
        public static System.IO.TextWriter Writer = System.Console.Out;

        public static void Line(string text)
        {
            Writer.WriteLine(text);
        }
    }
}
