using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;


namespace RalroRo.Tests {
    /// <summary>
    /// Runs the launcher in a temporary game folder, made the current directory as the launcher expects.
    /// </summary>
    public class LauncherTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string previous = Environment.CurrentDirectory;

        public LauncherTests() {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose() {
            Environment.CurrentDirectory = previous;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes an executable script that records its name in ran.txt when it runs.
        /// </summary>
        string WriteScript(string name) {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, "#!/bin/sh\necho " + name + " >> ran.txt\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + path) { UseShellExecute = false }).WaitForExit();
            return path;
        }

        /// <summary>
        /// Waits up to five seconds for a script to record that it ran.
        /// </summary>
        string Ran() {
            string record = Path.Combine(folder, "ran.txt"), text = "";
            for (int i = 0; i < 100 && text == ""; i++) {
                Thread.Sleep(50);
                if (File.Exists(record)) text = File.ReadAllText(record).Trim();
            }
            return text;
        }

        [Theory]
        [InlineData("Game.pyw", "Game.py")]
        [InlineData("Game.py")]
        public void LaunchGameStartsTheFirstGameFileFound(params string[] files) {
            foreach (string file in files) WriteScript(file);
            Launcher.LaunchGame();
            Assert.Equal(files[0], Ran());
        }

        [Fact]
        public void LaunchGameWithoutGameFileStartsNothing() {
            Launcher.LaunchGame();
            Assert.False(File.Exists("ran.txt"));
        }

        [Fact]
        public void LaunchWebsiteOpensItsTarget() {
            Launcher.LaunchWebsite(WriteScript("Website"));
            Assert.Equal("Website", Ran());
        }
    }
}
