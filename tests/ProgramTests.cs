/*
 * Runs the built programs as mono processes from a fresh copy of the output folder and checks
 * their printed text, exit codes and the files they leave behind. A loopback server serves stub
 * search pages and records the paths the program requests. Each test removes its copies and
 * temporary folders in its finally block.
 */
using System;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace Tests
{
    /// <summary>The built programs, run as processes from a copy of out/.</summary>
    public class ProgramTests
    {
        public ProgramTests()
        {
            // xUnit creates a new instance for each test, so recorded requests and pages are
            // cleared before every test.
            Loopback.Reset();
        }

        [Fact]
        public void StartSearchesByClassNameAndPrintsEachCompany()
        {
            Loopback.Page("/google.html", File.ReadAllText(Path.Combine(Built.Root, "stubs", "search", "google.html")));
            string dir = Built.CopyOut();
            try
            {
                string text;
                // The arguments are an engine class name and a keyword. The program must exit with
                // 0 and print one "url | name | description" line per company.
                Assert.Equal(0, Built.Run("mono", "\"" + Path.Combine(dir, "DollarComeMain.exe") + "\" Google_Korea_Korean tea", out text));
                Assert.Equal(new[] {
                    "http://jeju-tea.example | Jeju Tea Farm | Organic tea estate on Jeju island.",
                    "http://www.greenleaf-tea.example | Green Leaf Tea Company | Wholesale green tea from Boseong, shipped worldwide." },
                    text.Trim().Split('\n'));
                // Exactly one request is made, carrying the query, a page size of 10 from offset 0
                // and the Korean language and country parameters.
                Assert.Equal("/google.html?q=tea&num=10&start=0&hl=ko&lr=ko&cr=countryKR", Assert.Single(Loopback.Requests));

                // An unknown engine class name exits with code 2 and this message.
                Assert.Equal(2, Built.Run("mono", "\"" + Path.Combine(dir, "DollarComeMain.exe") + "\" Google_Atlantis tea", out text));
                Assert.Equal("Unknown engine class: Google_Atlantis", text.Trim());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UpdaterInstallsTheUpdateAndStartsTheMainProgram()
        {
            // A unique name keeps update folders apart between runs, and "-u -" plus this name is
            // what the updater is started with.
            string name = "test" + Guid.NewGuid().ToString("N");
            string update = Path.Combine("/usr/share/DollarComeMainTest", name);
            string dir = Built.CopyOut();
            string region = Path.Combine(Path.GetTempPath(), name + "_dll");
            try
            {
                Directory.CreateDirectory(update);
                Directory.CreateDirectory(region);
                // The archive is written in zip format under a .rar name, and the updater must
                // extract X.exe from it into the program folder.
                using (ZipArchive zip = new ZipArchive(File.Create(Path.Combine(update, "X.rar")), ZipArchiveMode.Create))
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("X.exe").Open()))
                {
                    writer.Write("new X");
                }
                File.WriteAllText(Path.Combine(region, "A_B.dll"), "region engine");
                // UpdateInfo.rss lists region engine files one path per line. The updater copies
                // each one into the Region folder.
                File.WriteAllText(Path.Combine(update, "UpdateInfo.rss"), Path.Combine(region, "A_B.dll") + "\n");

                string text;
                Built.Run("mono", "\"" + Path.Combine(dir, "Updater.exe") + "\" -u -" + name, out text);

                Assert.Equal("new X", File.ReadAllText(Path.Combine(dir, "X.exe")));
                Assert.Equal("region engine", File.ReadAllText(Path.Combine(dir, "Region", "A_B.dll")));
                // The exit code is not checked. Usage text in the output shows the updater started
                // the main program with no arguments.
                Assert.Contains("Usage: DollarComeMain", text);
            }
            finally
            {
                Directory.Delete(update, true);
                // The shared parent folder is removed only when it is empty, so other runs' update
                // folders survive.
                if (Directory.GetFileSystemEntries(Path.GetDirectoryName(update)).Length == 0) Directory.Delete(Path.GetDirectoryName(update));
                Directory.Delete(region, true);
                Directory.Delete(dir, true);
            }
        }
    }
}
