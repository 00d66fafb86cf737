/*
 * Checks the logger's level filter on the shared log file and DirectoryHelper's reset of a folder.
 */
using System;
using System.IO;
using GalbeLix.Helpers;
using GalbeLix.Properties;
using Xunit;

namespace GalbeLix.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void Logger_writes_info_lines_and_leaves_verbose_ones_out_in_info_mode()
        {
            // A fresh GUID stops lines left in the shared log by earlier runs from matching; no
            // level is set here, so the check relies on the logger running at Info.
            string id = Guid.NewGuid().ToString();
            Logger.Log(LogMode.Info, "info " + id, DateTime.Now);
            Logger.Log(LogMode.Verbose, "verbose " + id, DateTime.Now);

            string log = File.ReadAllText(Resources.txt_Log);
            Assert.Contains("info " + id, log);
            Assert.DoesNotContain("verbose " + id, log);
        }

        [Fact]
        public void DirectoryHelper_refuses_an_empty_name_and_empties_an_existing_folder()
        {
            // An empty name throws ArgumentNullException, not ArgumentException.
            Assert.Throws<ArgumentNullException>(() => DirectoryHelper.DeleteAndCreateNewFolder(""));

            Directory.CreateDirectory("Scratch");
            File.WriteAllText(Path.Combine("Scratch", "old.deb"), "old");
            DirectoryHelper.DeleteAndCreateNewFolder("Scratch");

            Assert.True(Directory.Exists("Scratch"));
            Assert.Empty(Directory.GetFileSystemEntries("Scratch"));
        }
    }
}
