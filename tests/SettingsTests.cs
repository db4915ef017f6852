/*
 * Round-trips a secret through CryptoProvider with the default key, a set key and a salt. It then
 * writes and rereads the registry-backed settings class under a throwaway key in the current
 * user's hive.
 */
using System;
using Microsoft.Win32;
using OT4XDSUtilities;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        [Fact]
        public void CryptoProviderGivesTheSecretBack()
        {
            var defaultKey = new CryptoProvider();
            string scrambled = defaultKey.Encrypt("s3cret pass");
            // The test expects 22 uppercase hex digits for the 11-character input, which is two
            // per character.
            Assert.Matches("^[0-9A-F]{22}$", scrambled);
            Assert.Equal("s3cret pass", new CryptoProvider().Decrypt(scrambled));

            var keyed = new CryptoProvider { Key = "{0A1B}" };
            string keyedSecret = keyed.Encrypt("s3cret pass");
            Assert.NotEqual(scrambled, keyedSecret);
            Assert.Equal("s3cret pass", new CryptoProvider { Key = "{0A1B}" }.Decrypt(keyedSecret));

            string salted = new CryptoProvider { Key = "pepper" }.Encrypt(keyedSecret);
            // Encrypting the keyed result again with the salt as key, then decrypting with both
            // key and salt, gives the plain text back.
            Assert.Equal("s3cret pass", new CryptoProvider { Key = "{0A1B}", Salt = "pepper" }.Decrypt(salted));
        }

        [Fact]
        public void EvernoteRegistryReadsAndWritesItsKey()
        {
            // A unique subkey keeps each run apart, and the finally block deletes it even when an
            // assertion fails.
            string hive = @"Software\LinkTests\" + Guid.NewGuid().ToString("N");
            Registry.CurrentUser.CreateSubKey(hive).Close();
            try
            {
                var settings = new EvernoteRegistry(hive);
                // On an empty key the getters give false and empty strings instead of failing.
                Assert.False(settings.GetNotify());
                Assert.False(settings.GetSecure());
                Assert.Equal("", settings.GetEPass());
                Assert.Equal("", settings.GetPassword());

                settings.SetNotify(true);
                settings.SetStrict(true);
                settings.SetSMTPHost("smtp.example.test");
                settings.SetSMTPPort("2525");
                settings.SetSMTPUser("scanner");
                settings.SetSMTPPassword("mail pass");

                var reread = new EvernoteRegistry(hive);
                Assert.True(reread.GetNotify());
                Assert.True(reread.GetStrict());
                Assert.False(reread.GetDynamic());
                Assert.Equal("smtp.example.test", reread.GetHost());
                Assert.Equal("2525", reread.GetPort());
                Assert.Equal("scanner", reread.GetSMTPUser());
                Assert.Equal("mail pass", reread.GetEPass());
                // The stored value differs from what was set, so the password is kept scrambled
                // and GetEPass unscrambles it.
                Assert.NotEqual("mail pass", Registry.CurrentUser.OpenSubKey(hive).GetValue("EvernoteEPassword"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(hive);
            }
        }
    }
}
