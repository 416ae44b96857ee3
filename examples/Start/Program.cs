using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

namespace Start
{
    /// <summary>
    /// Does Unity's part: creates the GameManager object and runs frames until the game quits.
    /// The person's actions come from standard input, one command a line:
    ///   wait SECONDS   let the game run that long before the next command
    ///   quit           end the program (so does the end of input)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var commands = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    commands.Add(line);
                }
                commands.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            new GameObject("GameManager").AddComponent<GameManager>();
            new GameObject("Host").AddComponent<Host>().commands = commands;
            PlayerLoop.Run();
            return 0;
        }
    }

    /// <summary>Runs the person's commands between frames, as input would arrive in Unity.</summary>
    public class Host : MonoBehaviour
    {
        public BlockingCollection<string> commands;
        private float resumeAt;

        private void Update()
        {
            while (Time.unscaledTime >= resumeAt)
            {
                if (!commands.TryTake(out string line))
                {
                    if (commands.IsCompleted)
                    {
                        Application.Quit();
                    }
                    return;
                }
                string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                switch (words[0])
                {
                    case "wait":
                        resumeAt = Time.unscaledTime + float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "quit":
                        Application.Quit();
                        return;
                    default:
                        Console.Out.WriteLine("unknown command: " + line);
                        break;
                }
            }
        }
    }
}
