// Tests of the maker's small libraries: settings kept in the registry (RegistryLib), the licence
// that refuses every key and the trial limits (SharewareLib, with the limits of Shareware.cs),
// the data folder (AppLib.Path), the saved passwords (EncryptionLib) and the money helpers
// (Financial).
using System;
using System.IO;
using DataBaseLib;
using Microsoft.Win32;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class AppLibTests
    {
        private const string TestKey = "VelviRel Software Development\\TelreRio Tests";

        private static string NewTempDir()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "elmezo_applib_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            return Dir;
        }

        //---------------------------------------------------------
        [Fact]
        public void SettingsWrittenToTheRegistryAreReadBack()
        {
            try
            {
                RegistryLib.Value.Write(TestKey + "\\Config", "Name", "Dupont");
                RegistryLib.Value.Write(TestKey + "\\Config", "Width", 1024);
                RegistryLib.Value.Write(TestKey + "\\Config", "Maximized", true);

                Assert.Equal("Dupont", RegistryLib.Value.Read(TestKey + "\\Config", "Name", ""));
                Assert.Equal(1024, RegistryLib.Value.Read(TestKey + "\\Config", "Width", 0));
                Assert.True(RegistryLib.Value.Read(TestKey + "\\Config", "Maximized", false));
                using (RegistryKey Key = Registry.CurrentUser.OpenSubKey("Software\\" + TestKey + "\\Config"))
                    Assert.Equal(1024, Convert.ToInt32(Key.GetValue("Width")));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree("Software\\" + TestKey, false);
            }
        }

        [Fact]
        public void AMissingSettingGivesTheDefault()
        {
            Assert.Equal("none", RegistryLib.Value.Read(TestKey + "\\Missing", "Name", "none"));
            Assert.Equal(7, RegistryLib.Value.Read(TestKey + "\\Missing", "Count", 7));
            Assert.True(RegistryLib.Value.Read(TestKey + "\\Missing", "Flag", true));
        }

        [Fact]
        public void InXmlFileModeSettingsGoToTheFileAndNotToTheRegistry()
        {
            string Dir = NewTempDir();
            string OldFile = RegistryLib.Source.XmlFileName;
            RegistryLib.Source.XmlFileName = Path.Combine(Dir, "Config.xml");
            RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;
            try
            {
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
            Assert.Equal(0, RegistryLib.Value.Read(TestKey + "\\Usb", "Height", 0));
        }

        //---------------------------------------------------------
        [Fact]
        public void TheLicenceRefusesAnyKey()
        {
            const string Key = "ABCDE-12345-FGHIJ-67890";
            Assert.False(SharewareLib.Key.Check(Key));

            string OldKey = SharewareLib.Data.SerialKey;
            SharewareLib.Data.SerialKey = Key;
            try
            {
                Assert.True(SharewareLib.Key.IsShareware());
            }
            finally
            {
                SharewareLib.Data.SerialKey = OldKey;
            }
        }

        //---------------------------------------------------------
        [Fact]
        public void TheDatabaseLivesInTheDataFolder()
        {
            string Dir = NewTempDir();
            AppLib.SoftwareDesc.DataBaseName = "elmezo.db";
            AppLib.AppData.DataDirectory = Dir;
            try
            {
                Assert.Equal(Path.Combine(Dir, "elmezo.db"), AppLib.Path.DataBase());
                Assert.StartsWith(Dir, AppLib.Path.Reports());
            }
            finally
            {
                Directory.Delete(Dir, true);
            }
        }

        [Fact]
        public void UnsetTheDataFolderIsInTheUsersApplicationData()
        {
            string Old = AppLib.AppData.DataDirectory;
            AppLib.SoftwareDesc.SoftName = "TelreRio Gestion Locative";
            AppLib.AppData.DataDirectory = "";
            try
            {
                string Expected = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VelviRel Software Development", "TelreRio Gestion Locative");
                Assert.Equal(Expected + Path.DirectorySeparatorChar, AppLib.Path.Data());
            }
            finally
            {
                AppLib.AppData.DataDirectory = Old;
            }
        }

        [Fact]
        public void ACryptedPasswordReadsBackInClear()
        {
            string Saved = EncryptionLib.CryptoString.Crypt("Loyer-2024z");
            Assert.NotEqual("Loyer-2024z", Saved);
            Assert.Equal("Loyer-2024z", EncryptionLib.CryptoString.UnCrypt(Saved));
        }

        //---------------------------------------------------------
        [Fact]
        public void TheIbanOfAFrenchRibGetsItsCheckDigits()
        {
            Assert.Equal("FR76 3000 6000 0112 3456 7890 189", Financial.Bank.GetIBANString("FR", "30006", "00001", "12345678901", "89"));
            Assert.Equal("", Financial.Bank.GetIBANString("", "", "", "", ""));
        }

        [Fact]
        public void TheAmountWithVatIsRoundedToTheCentOnlyWhenAsked()
        {
            Assert.Equal(12.35m, Financial.TVA.GetTTC(10.29m, 20m, true));
            Assert.Equal(12.348m, Financial.TVA.GetTTC(10.29m, 20m, false));
        }
    }

    [Collection("Database")]
    public class AppLibTrialTests : TestData
    {
        [Fact]
        public void TheTrialRefusesAnEleventhPayment()
        {
            AppLib.SoftwareDesc.SoftName = "TelreRio Gestion Locative";
            Shareware.Init();

            for (int i = 0; i < 9; i++)
                DB.Command.ExecuteNonQuery("INSERT INTO [PAYMENT] ([Id_File]) VALUES (1)");
            Assert.True(SharewareLib.Demo.CanAdd(0));

            DB.Command.ExecuteNonQuery("INSERT INTO [PAYMENT] ([Id_File]) VALUES (1)");
            Assert.False(SharewareLib.Demo.CanAdd(0));
            // The RENT limit is counted apart and is still free.
            Assert.True(SharewareLib.Demo.CanAdd(1));
        }
    }
}
