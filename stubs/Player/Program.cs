// Stand-in for the Unity player, the host of the game's code: it sets the Application paths, starts the stand-in
// server (or uses one given), builds the entry scene with "Game" and Main on it, and runs frames until
// Application.Quit(), --frames N, or (with --quit-after-start) the end of the start: GameManager started and its
// StartFinished done. Hosts the code names (gate.example, ...) reach the stand-in server through the http_proxy
// setting. Persistent data (--persistent DIR; default minevex-persistent in the temp folder) outlives a run: once
// a run has applied the server's update, later runs start at that package version and skip the update; give a
// new or empty DIR to run the update again.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Minevex;
using UnityEngine;

namespace Player
{
    public static class Program
    {
        const string Usage = "usage: Player [--frames N] [--quit-after-start] [--persistent DIR] [--streaming-assets DIR] [--server http://127.0.0.1:PORT]";

        public static int Main(string[] args)
        {
            int frames = -1;
            bool quitAfterStart = false;
            string root = FindRoot();
            string persistent = Path.Combine(Path.GetTempPath(), "minevex-persistent");
            string streaming = Path.Combine(root, "Assets", "StreamingAssets");
            string server = null;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--frames": frames = int.Parse(value); i++; break;
                    case "--quit-after-start": quitAfterStart = true; break;
                    case "--persistent": persistent = Path.GetFullPath(value); i++; break;
                    case "--streaming-assets": streaming = Path.GetFullPath(value); i++; break;
                    case "--server": server = value; i++; break;
                    default: Console.Error.WriteLine(Usage); return 2;
                }
            }
            using (Process node = server == null ? StartServer(root, streaming, out server) : null)
            {
                Environment.SetEnvironmentVariable("http_proxy", server);
                Environment.SetEnvironmentVariable("no_proxy", "127.0.0.1,localhost");
                Application.dataPath = Path.Combine(root, "Assets");
                Application.streamingAssetsPath = streaming;
                Application.persistentDataPath = persistent;
                Directory.CreateDirectory(persistent);
                int ran = Run(frames, true, quitAfterStart);
                Console.WriteLine("player: ended after " + ran + " frames");
                if (node != null && !node.HasExited)
                {
                    node.Kill();
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds the entry scene and runs frames (paced to the target frame rate when paced), quitting once the start
        /// has finished when quitAfterStart; the count run.
        /// </summary>
        public static int Run(int frames, bool paced, bool quitAfterStart)
        {
            Scenes.Install();
            int ran = 0;
            var clock = Stopwatch.StartNew();
            while (!EngineLoop.quitRequested && (frames < 0 || ran < frames))
            {
                EngineLoop.Step();
                ran++;
                if (quitAfterStart && StartFinished())
                {
                    Console.WriteLine("player: the start finished after " + ran + " frames, quitting");
                    Application.Quit();
                }
                if (paced)
                {
                    double due = ran * (double)Time.frameStep;
                    double wait = due - clock.Elapsed.TotalSeconds;
                    if (wait > 0)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(wait));
                    }
                }
            }
            EngineLoop.Quit();
            return ran;
        }

        /// <summary>True once GameManager has started the scripts and StartFinished has removed the loading view.</summary>
        public static bool StartFinished()
        {
            return GameManager.Instance != null && GameManager.Instance.Started && GameObject.Find("loading") == null;
        }

        /// <summary>The repository's root: the folder holding Minevex.sln, above the program or the current folder.</summary>
        public static string FindRoot()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (string dir = start; dir != null; dir = Path.GetDirectoryName(dir))
                {
                    if (File.Exists(Path.Combine(dir, "Minevex.sln")))
                    {
                        return dir;
                    }
                }
            }
            throw new DirectoryNotFoundException("Minevex.sln not found above " + Directory.GetCurrentDirectory());
        }

        /// <summary>
        /// Starts the stand-in server on a free port of 127.0.0.1, url being where it listens; the update's index builds
        /// on the files.txt of the StreamingAssets folder given.
        /// </summary>
        public static Process StartServer(string root, string streaming, out string url)
        {
            var info = new ProcessStartInfo("node")
            {
                ArgumentList = { "server.js", "--port", "0", "--base", streaming },
                WorkingDirectory = Path.Combine(root, "stubs", "Server"),
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            Process node = Process.Start(info);
            string line;
            const string ready = "server listening on ";
            while ((line = node.StandardOutput.ReadLine()) != null && !line.StartsWith(ready))
            {
                Console.WriteLine(line);
            }
            if (line == null)
            {
                throw new InvalidOperationException("the stand-in server did not start");
            }
            url = "http://" + line.Substring(ready.Length).Trim();
            System.Threading.Tasks.Task.Run(() =>
            {
                string more;
                while ((more = node.StandardOutput.ReadLine()) != null)
                {
                    Console.WriteLine(more);
                }
            });
            return node;
        }
    }
}
