using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace TALTENIA.MineCraftController
{
    public delegate void OutputEventHandler(OutputEventArgs e);

    /// <summary>
    /// Runs one server process, "java -jar [jar] nogui" in its folder, and passes on every line it
    /// writes. Lines are queued and raised from a thread of their own, so a handler that waits on
    /// the UI thread never holds up the server's output while Stop waits on that thread.
    /// </summary>
    public class MineCraftServer
    {
        public event OutputEventHandler OnOutputReceived;

        private Process ServerProcess = null;
        private BlockingCollection<string> OutputLines = new BlockingCollection<string>();

        public MineCraftServer()
        {
            Thread OutputThread = new Thread(() =>
            {
                foreach (string Line in OutputLines.GetConsumingEnumerable())
                {
                    OnOutputReceived?.Invoke(new OutputEventArgs(Line));
                }
            });
            OutputThread.IsBackground = true;
            OutputThread.Start();
        }

        public bool ServerRunning
        {
            get { return ServerProcess != null && !ServerProcess.HasExited; }
        }

        /// <summary>
        /// The server jar is the first "*.jar" file, by name, directly in the folder; null when
        /// there is none.
        /// </summary>
        public static string GetJarFileName(string ServerFolderAddress)
        {
            if (!Directory.Exists(ServerFolderAddress))
            {
                return null;
            }
            return Directory.GetFiles(ServerFolderAddress, "*.jar", SearchOption.TopDirectoryOnly)
                .Select(x => Path.GetFileName(x)).OrderBy(x => x).FirstOrDefault();
        }

        public static bool ContainsServerJarFile(string ServerFolderAddress)
        {
            return !string.IsNullOrEmpty(GetJarFileName(ServerFolderAddress));
        }

        public bool Launch(string ServerFolderAddress)
        {
            try
            {
                string JarFileName = GetJarFileName(ServerFolderAddress);
                if (ServerRunning || string.IsNullOrEmpty(JarFileName))
                {
                    return false;
                }
                ProcessStartInfo TheStartInfo = new ProcessStartInfo("java", "-jar \"" + JarFileName + "\" nogui");
                TheStartInfo.WorkingDirectory = ServerFolderAddress;
                TheStartInfo.UseShellExecute = false;
                TheStartInfo.CreateNoWindow = true;
                TheStartInfo.RedirectStandardInput = true;
                TheStartInfo.RedirectStandardOutput = true;
                TheStartInfo.RedirectStandardError = true;

                Process TheProcess = new Process();
                TheProcess.StartInfo = TheStartInfo;
                TheProcess.OutputDataReceived += (sender, e) => { if (e.Data != null) OutputLines.Add(e.Data); };
                TheProcess.ErrorDataReceived += (sender, e) => { if (e.Data != null) OutputLines.Add(e.Data); };
                TheProcess.Start();
                TheProcess.BeginOutputReadLine();
                TheProcess.BeginErrorReadLine();
                ServerProcess = TheProcess;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool SendCommand(string Command)
        {
            try
            {
                if (!ServerRunning)
                {
                    return false;
                }
                ServerProcess.StandardInput.WriteLine(Command);
                ServerProcess.StandardInput.Flush();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends "stop" and waits up to a minute for the server to save and end.
        /// </summary>
        public bool Stop()
        {
            if (ServerRunning && SendCommand("stop"))
            {
                ServerProcess.WaitForExit(60000);
            }
            return !ServerRunning;
        }
    }
}
