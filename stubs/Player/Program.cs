// The player's start: makes a Session (settings from player.settings beside the program; the
// environment variable GAME_PREFS overrides the prefs file), prints the first screen, then
// carries out one command per input line until `quit` or the end of input.
using System;

namespace GamePlayer
{
    public static class Program
    {
        public static int Main()
        {
            using (Session session = new Session(Environment.GetEnvironmentVariable("GAME_PREFS")))
            {
                Console.Write(session.Start());
                string line;
                while (!session.Ended && (line = Console.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0)
                    {
                        Console.Write(session.Run(line));
                    }
                }
                if (!session.Ended)
                {
                    Console.Write(session.Run("quit"));
                }
            }
            return 0;
        }
    }
}
