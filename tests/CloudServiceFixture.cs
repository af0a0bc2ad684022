using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace MARS.Tests
{
    // Starts the cloud service's stand-in (stubs/CloudService) as its own process for the tests that need it.
    public class CloudServiceFixture : IDisposable
    {
        public static readonly string Folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/CloudService/bin/Debug/net48"));
        public readonly string LogFile = Path.Combine(Folder, "cloud-events.log");
        private Process process;

        public CloudServiceFixture()
        {
            process = Process.Start(new ProcessStartInfo("mono", "CloudService.exe") { WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", 8731)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("The cloud service stand-in did not start.");
        }

        /// <summary>
        /// The log is never cleared, so it keeps every run's records; tests look for unique text
        /// with Contains.
        /// </summary>
        public string Log()
        {
            return File.Exists(LogFile) ? File.ReadAllText(LogFile) : "";
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    [CollectionDefinition("cloud")]
    public class CloudCollection : ICollectionFixture<CloudServiceFixture> { }
}
