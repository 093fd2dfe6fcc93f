/*
 * Runs the updater as a separate Mono process against a local Python HTTP server, both working in
 * a fresh temp folder. Start lays out an app folder (the updater copy, an "old" program, a marker
 * file, a version config) and a site folder (a server version file and three archives). It then
 * starts the server, reads its port from the server's output, and writes that port into the
 * updater's proxy setting and http_proxy. Each test checks the files left behind, the updater log
 * and the request lines the server printed. Dispose kills any process still running and deletes
 * the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the updater (RevLiveupdate.exe, which ends its own process when done) from an app folder of its own,
    /// so that its Application.StartupPath paths land there, against the update-server stand-in .ci/update-server,
    /// named by the program's proxy setting and, for its first download, by the system proxy (http_proxy).
    /// </summary>
    public class LiveupdateTests : IDisposable
    {
        /// <summary>
        /// Folder of the test assembly; it supplies RevLiveupdate.exe and is Mono's assembly path.
        /// </summary>
        static readonly string Bin = Path.GetDirectoryName(typeof(LiveupdateTests).Assembly.Location);
        readonly string dir = Path.Combine(Path.GetTempPath(), "liveupdate-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Filled from the output-reading thread, so every access takes the lock.
        /// </summary>
        readonly List<string> served = new List<string>();
        Process server, updater;

        string App(string file) { return Path.Combine(dir, "app", file); }
        /// <summary>
        /// The site root is passed to the server at dir/site, so this folder matches the
        /// /LiveUpdate/TDSRevised/ URL path seen in the request lines.
        /// </summary>
        string Site(string file) { return Path.Combine(dir, "site", "LiveUpdate", "TDSRevised", file); }

        /// <summary>
        /// Every element gets the same number, so Versions(1) and Versions(2) differ in every part
        /// and compare as exact strings.
        /// </summary>
        static string Versions(int v)
        {
            return $"<LiveUpdate><RevisedReturn>{v}</RevisedReturn><RevisedReturnLiveupdate>{v}</RevisedReturnLiveupdate><Other>{v}</Other><RevisedReturnversion>{v}</RevisedReturnversion></LiveUpdate>";
        }

        void Zip(string zip, string entry, string text)
        {
            // The writer is disposed before the archive, so the entry text is flushed before the
            // zip is closed.
            using (var archive = ZipFile.Open(Site(zip), ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry(entry).Open()))
                writer.Write(text);
        }

        // beforeUpdater runs once the site is laid out and the server is up, before the updater starts.
        void Start(int clientVersion, int serverVersion, Action beforeUpdater = null)
        {
            Directory.CreateDirectory(App("Config"));
            Directory.CreateDirectory(App("Settings"));
            Directory.CreateDirectory(Site(""));
            File.Copy(Path.Combine(Bin, "RevLiveupdate.exe"), App("RevLiveupdate.exe"));
            File.WriteAllText(App("RevisedReturn.exe"), "old");
            // The marker file: the older-version test waits for the updater to delete it, and the
            // unreachable-server test expects it to remain.
            File.WriteAllText(App("Direct.txt"), "");
            File.WriteAllText(App("Config/RevisedReturn.xml"), Versions(clientVersion));
            File.WriteAllText(Site("RevisedReturn.xml"), Versions(serverVersion));
            // The first archive replaces the program, the second the updater itself, and the third
            // adds a new Help subfolder.
            Zip("RevisedReturn.zip", "RevisedReturn.exe", "new");
            Zip("RevLiveupdate1.zip", "RevLiveupdate.exe", "new updater");
            Zip("Other.zip", "Help/ReadMe.txt", "help");

            var port = new TaskCompletionSource<string>();
            var script = Path.GetFullPath(Path.Combine(Bin, "../../../../.ci/update-server"));
            server = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" \"{Path.Combine(dir, "site")}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                if (e.Data.StartsWith("serving")) port.TrySetResult(e.Data.Substring(e.Data.LastIndexOf(':') + 1));
                else lock (served) served.Add(e.Data);
            };
            server.BeginOutputReadLine();
            // Fails the test if the server prints no serving line within 30 seconds.
            Assert.True(port.Task.Wait(30000));
            File.WriteAllText(App("Settings/proxySetting.xml"), $"<root><name>127.0.0.1</name><port>{port.Task.Result}</port></root>");
            // Runs after the server is up, so a test can kill the server or change the site before
            // the updater's first request.
            beforeUpdater?.Invoke();

            var psi = new ProcessStartInfo("mono", "RevLiveupdate.exe") { UseShellExecute = false, WorkingDirectory = App("") };
            // Lets Mono resolve Windows-style paths and file-name case in the updater.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["MONO_PATH"] = Bin;
            psi.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + port.Task.Result;
            updater = Process.Start(psi);
        }

        [Fact]
        public void NewerServerVersionIsDownloadedAndUnpackedIntoTheAppFolder()
        {
            Start(1, 2);
            // Waits up to two minutes for the updater to end itself.
            Assert.True(updater.WaitForExit(120000));
            Assert.Equal("new", File.ReadAllText(App("RevisedReturn.exe")));
            Assert.Equal("new updater", File.ReadAllText(App("RevLiveupdate.exe")));
            Assert.Equal("help", File.ReadAllText(App("Help/ReadMe.txt")));
            Assert.Equal(Versions(2), File.ReadAllText(App("Config/RevisedReturn.xml")));
            // The replaced program is kept in UpdateVer/Ver1.
            Assert.Equal("old", File.ReadAllText(App("UpdateVer/Ver1/RevisedReturn.exe")));
            Assert.False(Directory.Exists(App("Temp")));
            Assert.Contains("Other.zip Download Complete", File.ReadAllText(App("RevLiveUpdate.log")));
            // Four successful requests: the version file and the three archives.
            lock (served) Assert.Equal(4, served.FindAll(s => s.StartsWith("200 http://updates.example/LiveUpdate/TDSRevised/")).Count);
        }

        // A newer version whose archive the server lacks: the update stops and the app stays as it was.
        [Fact]
        public void MissingArchiveLeavesTheAppAsItIs()
        {
            Start(1, 2, () => File.Delete(Site("RevisedReturn.zip")));
            Assert.True(updater.WaitForExit(120000));
            Assert.Equal("old", File.ReadAllText(App("RevisedReturn.exe")));
            Assert.Equal(Versions(1), File.ReadAllText(App("Config/RevisedReturn.xml")));
        }

        [Fact]
        public void OlderServerVersionLeavesTheAppAsItIs()
        {
            Start(2, 1);
            // Polls every 100 ms for up to 60 seconds until the updater deletes the marker.
            for (int i = 0; i < 600 && File.Exists(App("Direct.txt")); i++) Thread.Sleep(100);
            Assert.False(File.Exists(App("Direct.txt")));
            // The extra wait gives a late download time to show up before the checks.
            Thread.Sleep(3000);
            Assert.Equal("old", File.ReadAllText(App("RevisedReturn.exe")));
            Assert.Equal(Versions(2), File.ReadAllText(App("Config/RevisedReturn.xml")));
            Assert.False(Directory.Exists(App("UpdateVer")));
            lock (served) Assert.Equal(new[] { "200 http://updates.example/LiveUpdate/TDSRevised/RevisedReturn.xml" }, served);
        }

        [Fact]
        public void UnreachableServerLeavesTheAppAsItIs()
        {
            Start(1, 2, () => { server.Kill(); server.WaitForExit(); });
            // Ten polls of the server, ten of its mirror (one log line each), then the maintenance message keeps it open.
            Func<int> polls = () => File.Exists(App("RevLiveUpdate.log")) ? File.ReadAllLines(App("RevLiveUpdate.log")).Length : 0;
            // Waits up to 60 seconds for 20 log lines, and then 3 more seconds so a 21st line
            // would be seen.
            for (int i = 0; i < 600 && polls() < 20; i++) Thread.Sleep(100);
            Thread.Sleep(3000);
            string[] log = File.ReadAllLines(App("RevLiveUpdate.log"));
            Assert.Equal(20, log.Length);
            Assert.All(log, l => Assert.EndsWith("DownloadState: Working", l));
            // The updater is still running here and is killed by Dispose.
            Assert.False(updater.HasExited);
            Assert.True(File.Exists(App("Direct.txt")));
            Assert.Equal("old", File.ReadAllText(App("RevisedReturn.exe")));
            Assert.Equal(Versions(1), File.ReadAllText(App("Config/RevisedReturn.xml")));
            Assert.False(Directory.Exists(App("UpdateVer")));
        }

        [Fact]
        public void UpdateThatCannotBeUnpackedIsRolledBack()
        {
            Start(1, 2, () => File.WriteAllText(Site("RevisedReturn.zip"), "not a zip"));
            // LoadData makes the backup folder; RollBack restores the programs from it and deletes it.
            for (int i = 0; i < 600 && !Directory.Exists(App("UpdateVer/Ver1")); i++) Thread.Sleep(100);
            for (int i = 0; i < 600 && Directory.Exists(App("UpdateVer/Ver1")); i++) Thread.Sleep(100);
            Assert.Equal("old", File.ReadAllText(App("RevisedReturn.exe")));
        }

        public void Dispose()
        {
            // The server is still running in every test but the one that kills it, and the updater
            // may still be running too.
            foreach (var p in new[] { updater, server })
                if (p != null && !p.HasExited) { p.Kill(); p.WaitForExit(); }
            Directory.Delete(dir, true);
        }
    }
}
