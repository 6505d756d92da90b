using System.IO;
using CWTBMFileHandling;
using Xunit;

namespace CWTBMUI.Tests
{
    /// <summary>
    /// The profile-file rules that the settings managers rest on, through IniFile as they call it.
    /// </summary>
    public class IniFileTests
    {
        [Fact]
        public void ValuesSectionsAndKeysFollowTheProfileRules()
        {
            string strPath = Path.GetTempFileName();
            try
            {
                File.WriteAllText(strPath, "[FileInformation]\nVersion=2.2\n\n[StrategyCondition1]\nStrategy=Ream\nLowerSize=6\n\n[StrategyCondition2]\nStrategy=Bore\n");
                IniFile objIniFile = new IniFile(strPath);

                Assert.Equal("", objIniFile.IniReadValue("StrategyCondition1", "UpperSize"));
                Assert.Equal("", objIniFile.IniReadValue("StrategyCondition9", "Strategy"));
                Assert.Equal(new[] { "FileInformation", "StrategyCondition1", "StrategyCondition2" }, objIniFile.getSections());
                Assert.Equal(new[] { "Strategy", "LowerSize" }, objIniFile.GetKeys("StrategyCondition1"));

                // A value written is read back; a new key goes to the end of its own section.
                objIniFile.IniWriteValue("StrategyCondition1", "Strategy", "Drill");
                objIniFile.IniWriteValue("StrategyCondition1", "UpperSize", "10");
                objIniFile.IniWriteValue("StrategyCondition3", "Strategy", "Ream");
                Assert.Equal("Drill", objIniFile.IniReadValue("StrategyCondition1", "Strategy"));
                Assert.Equal(new[] { "Strategy", "LowerSize", "UpperSize" }, objIniFile.GetKeys("StrategyCondition1"));
                Assert.Equal("Ream", new IniFile(strPath).IniReadValue("StrategyCondition3", "Strategy"));

                // A null value removes the key, a null key the whole section with its keys.
                objIniFile.IniWriteValue("StrategyCondition1", "LowerSize", null);
                objIniFile.IniWriteValue("StrategyCondition2", null, null);
                Assert.Equal(new[] { "Strategy", "UpperSize" }, objIniFile.GetKeys("StrategyCondition1"));
                Assert.Equal(new[] { "FileInformation", "StrategyCondition1", "StrategyCondition3" }, objIniFile.getSections());
                Assert.Equal("", objIniFile.IniReadValue("StrategyCondition2", "Strategy"));
            }
            finally
            {
                File.Delete(strPath);
            }
        }

        [Fact]
        public void ABareNameIsTheFileBesideTheAddIn()
        {
            // The shipped run settings, copied beside CWTBMUI.dll, are read by their bare name.
            Assert.NotEmpty(new IniFile("RunSettings.ini").getSections());
            Assert.Empty(new IniFile("NoSuchSettings.ini").getSections());
        }
    }
}
