// Tests of the maker's small libraries: settings kept in a file in USB mode (RegistryLib) and
// the money helpers (Financial).
using System;
using System.IO;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class AppLibTests
    {
        /// <summary>
        /// Settings for these tests are written under this key; the file-mode test uses its Usb
        /// subkey.
        /// </summary>
        private const string TestKey = "VelviRel Software Development\\TelreRio Tests";

        /// <summary>
        /// Each call creates a new empty folder with a GUID in its name, so a run never reads a
        /// Config.xml left by an earlier run.
        /// </summary>
        private static string NewTempDir()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "elmezo_applib_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            return Dir;
        }

        //---------------------------------------------------------
        [Fact]
        public void InXmlFileModeSettingsGoToTheFileAndNotToTheRegistry()
        {
            string Dir = NewTempDir();
            // RegistryLib.Source is static and shared by the whole process, so the file name and
            // the type are saved here and put back in finally, even if an assertion fails.
            string OldFile = RegistryLib.Source.XmlFileName;
            RegistryLib.Source.XmlFileName = Path.Combine(Dir, "Config.xml");
            RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;
            try
            {
                // The same value is written twice to check that the second write replaces the
                // first: 600 and then 700 reads back as 700.
                RegistryLib.Value.Write(TestKey + "\\Usb", "Height", 600);
                RegistryLib.Value.Write(TestKey + "\\Usb", "Height", 700);

                Assert.Equal(700, RegistryLib.Value.Read(TestKey + "\\Usb", "Height", 0));
                Assert.Contains("Height", File.ReadAllText(RegistryLib.Source.XmlFileName));
            }
            finally
            {
                RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
                RegistryLib.Source.XmlFileName = OldFile;
                Directory.Delete(Dir, true);
            }
            // Once registry mode is back, this read returns its default of 0, so the value written
            // in file mode did not reach the registry.
            Assert.Equal(0, RegistryLib.Value.Read(TestKey + "\\Usb", "Height", 0));
        }

        //---------------------------------------------------------
        [Fact]
        public void TheIbanOfAFrenchRibGetsItsCheckDigits()
        {
            // The French RIB parts (bank, branch, account, key) give check digits 76 after FR, and
            // the IBAN is grouped by four characters.
            Assert.Equal("FR76 3000 6000 0112 3456 7890 189", Financial.Bank.GetIBANString("FR", "30006", "00001", "12345678901", "89"));
            Assert.Equal("", Financial.Bank.GetIBANString("", "", "", "", ""));
        }

        [Fact]
        public void TheAmountWithVatIsRoundedToTheCentOnlyWhenAsked()
        {
            // 10.29 plus 20 % VAT is 12.348; when rounding is asked it becomes 12.35, and
            // otherwise all three decimals are kept.
            Assert.Equal(12.35m, Financial.TVA.GetTTC(10.29m, 20m, true));
            Assert.Equal(12.348m, Financial.TVA.GetTTC(10.29m, 20m, false));
        }
    }
}
