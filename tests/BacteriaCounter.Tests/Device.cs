/*
 * Runs the device script in a temporary folder owned by this test process, parses the PORT and
 * STATE lines it prints, and polls the JSON state file it keeps up to date. The constructor
 * returns only once that file can be read, and Dispose runs the script's stop command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Web.Script.Serialization;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/device.sh) on a fresh copy of its sample data, and reads
    /// back its state file. The test run must have LD_PRELOAD set to its ptyfix.so (tests/run.sh).
    /// </summary>
    public sealed class Device : IDisposable
    {
        public static readonly string Root = findRoot();
        /// <summary>
        /// The process id in the folder name keeps concurrent test processes from sharing one
        /// device folder.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "bacteria-test-device-" + Process.GetCurrentProcess().Id);

        public string Port { get; private set; }
        private string m_StatePath;

        public Device()
        {
            // Throws KeyNotFoundException if the script prints no PORT or STATE line.
            Dictionary<string, string> lines = this.run("start " + Path.Combine(Root, "stubs", "device_data.json"));
            this.Port = lines["PORT"];
            this.m_StatePath = lines["STATE"];
            // Blocks until the state file exists and parses, for about 20 seconds at most.
            this.WaitState(s => true);
        }

        private static string findRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one folder at a time; if no ancestor has a stubs folder, GetDirectoryName
            // eventually returns null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }

        private Dictionary<string, string> run(string args)
        {
            ProcessStartInfo info = new ProcessStartInfo("sh", Path.Combine(Root, "stubs", "device.sh") + " " + args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.EnvironmentVariables["DEVICE_DIR"] = this.m_Dir;
            // The script's own shell must not load the preload library set for the test run.
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            Dictionary<string, string> lines = new Dictionary<string, string>();
            using (Process p = Process.Start(info))
            {
                string line;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    int eq = line.IndexOf('=');
                    // Only KEY=VALUE lines with a non-empty key are kept; a later line with the
                    // same key replaces the earlier one.
                    if (eq > 0)
                    {
                        lines[line.Substring(0, eq)] = line.Substring(eq + 1);
                    }
                }
                // Output is read to its end before waiting, so the script cannot block on a full
                // pipe and never exit.
                p.WaitForExit();
            }
            return lines;
        }

        /// <summary>The stand-in's current state (its state file).</summary>
        public Dictionary<string, object> State
        {
            get
            {
                // Retries while the file may be half written: failures 0 to 49 sleep 100 ms, and
                // the 51st failure propagates because the filter is then false.
                for (int i = 0; ; i++)
                {
                    try
                    {
                        return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<Dictionary<string, object>>(File.ReadAllText(this.m_StatePath));
                    }
                    catch (Exception) when (i < 50)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
        }

        public Dictionary<string, object> WaitState(Func<Dictionary<string, object>, bool> condition)
        {
            // Makes 200 tries 100 ms apart, roughly 20 seconds, before throwing TimeoutException.
            for (int i = 0; i < 200; i++)
            {
                if (File.Exists(this.m_StatePath))
                {
                    Dictionary<string, object> state = this.State;
                    if (condition(state))
                    {
                        return state;
                    }
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("stand-in state");
        }

        /// <summary>Stops the stand-in: the device is lost.</summary>
        public void Dispose()
        {
            this.run("stop");
        }
    }
}
