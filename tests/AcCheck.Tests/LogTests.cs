using System;
using System.IO;
using Xunit;

namespace AcCheck.Tests
{
    public class LogTests
    {
        // Points the roaming app data folder (XDG_CONFIG_HOME here) at a fresh temporary folder,
        // off the real user's, and returns the log file's path under it.
        private static string FreshLogFile()
        {
            string roaming = Directory.CreateTempSubdirectory().CreateSubdirectory("config").FullName;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", roaming);
            Assert.Equal(roaming, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            return roaming + "\\PrideLix\\certMB\\reIssue_Log.txt";
        }

        [Fact]
        public void Logger_AppendsOneTimestampedLinePerCall()
        {
            string file = FreshLogFile();

            Log.Logger("first");
            Log.Logger("second");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(": first", lines[0]);
            Assert.EndsWith(": second", lines[1]);
            DateTime.Parse(lines[0].Substring(0, lines[0].Length - ": first".Length));
        }

        [Fact]
        public void Logger_UnwritableFile_ReturnsWithoutThrowing()
        {
            // A folder stands where the log file would be, so the file can't be opened.
            Directory.CreateDirectory(FreshLogFile());

            Log.Logger("lost");
        }
    }
}
