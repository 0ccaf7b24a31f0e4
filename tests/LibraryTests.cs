/*
 * Exercises the small libraries directly: the INI reader and writer, the language message table,
 * login data serialization, update list storage in user settings, and the path and date helpers.
 * Each test builds its own input, calls the library and asserts the exact values it returns,
 * including what comes back for missing, empty or unreachable input. The INI test and the message
 * test create temporary files and remove them before finishing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUtil;
using Message;
using RichSeekEx.Data;
using Xunit;

namespace Tests
{
    /// <summary>The small libraries, through their own code under Mono.</summary>
    public class LibraryTests
    {
        [Fact]
        public void INIReaderWritesAndReadsValuesOfEachKind()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "[Main]\nName = old\n");
                INIReader.INIReader reader = new INIReader.INIReader(path);
                // Values of four kinds go through the same WriteValue overloads, and a section
                // that does not exist yet ("Other") is created by the write.
                Assert.True(reader.WriteValue("Main", "Name", "茶叶"));
                Assert.True(reader.WriteValue("Main", "Count", 42));
                Assert.True(reader.WriteValue("Main", "On", true));
                Assert.True(reader.WriteValue("Other", "Rate", 1.5));

                Assert.Equal("茶叶", reader.ReadValue("Main", "Name"));
                Assert.Equal(42, reader.ReadIntValue("Main", "Count"));
                Assert.True(reader.ReadBoolValue("Main", "On"));
                // A double written as 1.5 reads back as the text "1.5".
                Assert.Equal("1.5", reader.ReadValue("Other", "Rate"));
                // ReadValuesBySection must return keys in the order they were written, with the
                // boolean stored as "1".
                Assert.Equal(new[] { "Name=茶叶", "Count=42", "On=1" }, reader.ReadValuesBySection("Main").Select(v => v.Key + "=" + v.Value));

                // Missing keys do not throw: the string read gives an empty string and the integer
                // read of a missing section gives 0.
                Assert.Equal("", reader.ReadValue("Main", "Missing"));
                Assert.Equal(0, reader.ReadIntValue("Nowhere", "Count"));

                // SwapValue exchanges the stored text of the two entries, so the integer 42 reads
                // back as the string "42".
                Assert.True(reader.SwapValue("Main", "Name", "Main", "Count"));
                Assert.Equal("42", reader.ReadValue("Main", "Name"));
                Assert.Equal("茶叶", reader.ReadValue("Main", "Count"));

                string before = File.ReadAllText(path);
                // An empty section or key name makes WriteValue return false, and the file must
                // stay identical to the text saved just before.
                Assert.False(reader.WriteValue("", "Key", "x"));
                Assert.False(reader.WriteValue("Main", "", "x"));
                Assert.Equal(before, File.ReadAllText(path));

                // Throws requires the exact type Exception for a file that does not exist, not a
                // subclass.
                Assert.Throws<Exception>(() => new INIReader.INIReader(path + ".missing"));

                // A write that cannot reach the file fails.
                string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "gone.ini"), "[Main]\n");
                INIReader.INIReader gone = new INIReader.INIReader(Path.Combine(dir, "gone.ini"));
                // The directory is removed after the reader is constructed, so the next write must
                // report false rather than throw.
                Directory.Delete(dir, true);
                Assert.False(gone.WriteValue("Main", "Name", "x"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MsgGetsTheTextOfTheChosenLanguage()
        {
            string dir = Path.Combine(Application.StartupPath, "Msg");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Message.lst"), "[zh-cn]\n007=出错啦\n042=警告\n[en-us]\n007=Error\n1234=Long\n");
            try
            {
                // The message file is deleted right after Load, so every Get below must be
                // answered from what Load kept in memory.
                Msg.Load();
            }
            finally
            {
                Directory.Delete(dir, true);
            }

            Msg.Language = null;
            // With no language chosen, Get returns null.
            Assert.Null(Msg.Get(7));
            Msg.Language = "en-us";
            // Key "007" in the file answers number 7, so leading zeros in keys are ignored.
            Assert.Equal("Error", Msg.Get(7));
            Assert.Equal("Long", Msg.Get(1234));
            // Message 42 exists only under zh-cn, so an en-us lookup gives null and there is no
            // fallback to another language. An unknown language such as "fr" also gives null.
            Assert.Null(Msg.Get(42));
            Msg.Language = "zh-cn";
            Assert.Equal("警告", Msg.Get(42));
            Msg.Language = "fr";
            Assert.Null(Msg.Get(7));
        }

        [Fact]
        public void LoginDataRoundTripsWithItsModules()
        {
            LoginData data = new LoginData { valid_days = 30, username = "user", keyword_without1 = new[] { "free" } };
            data.module.Add("自动任务");
            data.module.Add("B2B过滤");
            data.region_engines.Add("Google_Korea_Korean");

            // Serializer and Deserialize must round-trip the scalar fields, the arrays and the
            // module and region lists.
            LoginData copy = LoginData.Deserialize(data.Serializer());
            Assert.Equal(30, copy.valid_days);
            Assert.Equal("user", copy.username);
            Assert.Equal(new[] { "free" }, copy.keyword_without1);
            Assert.Equal(new[] { "Google_Korea_Korean" }, copy.region_engines);
            // Adding these two module entries enables only CanAuto and CanB2B. CanMail and
            // CanExport stay false.
            Assert.True(copy.CanAuto());
            Assert.True(copy.CanB2B());
            Assert.False(copy.CanMail());
            Assert.False(copy.CanExport());
        }

        [Fact]
        public void UpdateXMLSavesAndLoadsThroughTheUserSettings()
        {
            UpdateXML info = new UpdateXML { Version = "2.1" };
            info.Files.Add(new UpdateFile { Filename = "Google_Korea.dll", Version = "3", Url = "http://127.0.0.1:8765/g.rar" });
            info.Save();

            UpdateXML loaded = UpdateXML.Load();
            Assert.Equal("2.1", loaded.Version);
            Assert.Equal("Google_Korea.dll", Assert.Single(loaded.Files).Filename);
            Assert.Equal("http://127.0.0.1:8765/g.rar", loaded.Files[0].Url);

            // Stored text with a control character in it still loads.
            object settings = typeof(UpdateXML).Assembly.GetType("RichData.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("LocalFileList").SetValue(settings, info.Serializer().Replace("2.1", "2.\u00012"));
            Assert.Equal("2.2", UpdateXML.Load().Version);
        }

        [Fact]
        public void UtilBuildsPathsAndFileNames()
        {
            // Trailing and leading backslashes at joins collapse to one: "a\" plus "\b" plus "c"
            // gives a\b\c. A leading "\\" (UNC) or a single leading "\" is kept.
            Assert.Equal(@"a\b\c", Util.BuildPath(@"a\", @"\b", "c"));
            Assert.Equal(@"\\srv\share\x", Util.BuildPath(@"\\srv\share", "x"));
            Assert.Equal(@"\data\x", Util.BuildPath(@"\data", "x"));
            Assert.Equal("c.txt", Util.GetFileName("a/b/c.txt"));
            Assert.Equal("c.txt", Util.GetFileName(@"a\b\c.txt"));
            Assert.Equal("c.txt", Util.GetFileName("c.txt"));
            // Dates format as year-month-day with a 24-hour time.
            Assert.Equal("2026-12-14 23:05:09", Util.Format(new DateTime(2026, 12, 14, 23, 5, 9)));
        }
    }
}
