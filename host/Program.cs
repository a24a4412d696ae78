// The start: reads the host's commands on standard input and plays the engine's part for each phone.
using System;
using System.IO;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Without --data, state goes to a .marbles folder in the user's home directory.
            string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".marbles");
            string scene = null;
            // Arguments come in flag and value pairs; a flag without its value, an unknown flag or
            // a scene not in Scenes.Names prints the usage and exits with 2.
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "--data" && i + 1 < args.Length)
                {
                    data = args[i + 1];
                }
                else if (args[i] == "--scene" && i + 1 < args.Length && Array.IndexOf(Scenes.Names, args[i + 1]) >= 0)
                {
                    scene = args[i + 1];
                }
                else
                {
                    Console.Error.WriteLine("usage: host [--data DIR] [--scene NAME]\nscenes: " + string.Join(", ", Scenes.Names));
                    return 2;
                }
            }
            // Each input line goes to the session until input ends, after which the session is
            // disposed and the program exits with 0.
            using (Session session = new Session(data, scene, Console.WriteLine))
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    session.Run(line);
                }
            }
            return 0;
        }
    }
}
