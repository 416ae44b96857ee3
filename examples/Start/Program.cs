using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

namespace Start
{
    /// <summary>
    /// Does Unity's part: creates the GameManager object and runs frames until the game quits.
    /// Arguments: [server-ip [port [account]]] fill GameData before the game starts.
    /// The person's actions come from standard input, one command a line:
    ///   click PATH        click the UI object at that hierarchy path (e.g. UI Root/Camera/...)
    ///   type PATH = TEXT  type TEXT into the input at PATH (\n submits, \b deletes a character)
    ///   press PATH        press the UI object at that path and hold it; release PATH lets it go
    ///   drag PATH = DX DY drag the UI object at that path by DX, DY pixels
    ///   screen            print the visible UI (texts, sprites, buttons)
    ///   wait SECONDS      let the game run that long before the next command
    ///   quit              end the program (so does the end of input)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0)
            {
                GameData.ServerIp = args[0];
                GameData.ServerPort = args.Length > 1 ? int.Parse(args[1]) : 7010;
            }
            if (args.Length > 2)
            {
                GameData.AccountName = args[2];
            }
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
                    case "click":
                        if (!NGUIHost.Click(words[1]))
                        {
                            Console.Out.WriteLine("nothing to click at " + words[1]);
                        }
                        break;
                    case "press":
                    case "release":
                        if (!NGUIHost.Press(words[1], words[0] == "press"))
                        {
                            Console.Out.WriteLine("nothing to press at " + words[1]);
                        }
                        break;
                    case "drag":
                        string[] drag = words[1].Split(" = ", 2);
                        string[] delta = drag.Length > 1 ? drag[1].Split(' ') : new[] { "0", "0" };
                        if (!NGUIHost.Drag(drag[0], float.Parse(delta[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(delta[1], System.Globalization.CultureInfo.InvariantCulture)))
                        {
                            Console.Out.WriteLine("nothing to drag at " + drag[0]);
                        }
                        break;
                    case "type":
                        string[] input = words[1].Split(" = ", 2);
                        if (!NGUIHost.Type(input[0], input.Length > 1 ? input[1].Replace("\\n", "\n").Replace("\\b", "\b") : ""))
                        {
                            Console.Out.WriteLine("no input at " + input[0]);
                        }
                        break;
                    case "screen":
                        Console.Out.Write(NGUIHost.Screen());
                        break;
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
