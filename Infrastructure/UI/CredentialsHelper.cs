/*
 * Keeps one user name and password pair in an XML file under the roaming application data folder.
 * Each field is encrypted with Windows DPAPI for the current user and then Base64-encoded. Save,
 * remove and load all swallow every exception. A failed or empty load returns a UserCredetials
 * with null fields, which callers treat as nothing saved.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;

namespace Infrastructure.UI
{
    [Serializable]
    public class UserCredetials
    {
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
    public class CredentialsHelper
    {
        /// <summary>
        /// Passed to both Protect and Unprotect; a different array at load time would make
        /// Unprotect fail and the load return empty credentials.
        /// </summary>
        static byte[] entropy = { 0, 0, 0 };

        private const string credetialsFileName = "RenneVel/TrialMaker/credentials.xml";

        private static string GetCredentialsPath()
        {
            // If APPDATA is unset, the result is just the relative file name, resolved against the
            // current directory.
            return Path.Combine(Environment.GetEnvironmentVariable("APPDATA") ?? string.Empty, credetialsFileName);
        }
        /// <summary>
        /// Overwrites the caller's object with the encrypted Base64 strings. A null name or
        /// password throws before the old file is deleted, so the previously saved pair stays.
        /// </summary>
        public static void SaveCredentials(UserCredetials credetials)
        {
            try
            {
                byte[] bytes;
                bytes = Encoding.UTF8.GetBytes(credetials.UserName);
                bytes = ProtectedData.Protect(bytes, entropy, DataProtectionScope.CurrentUser);
                credetials.UserName = Convert.ToBase64String(bytes);

                bytes = Encoding.UTF8.GetBytes(credetials.UserPassword);
                bytes = ProtectedData.Protect(bytes, entropy, DataProtectionScope.CurrentUser);
                credetials.UserPassword = Convert.ToBase64String(bytes);

                string filePath = GetCredentialsPath();
                if (File.Exists(filePath)) File.Delete(filePath);

                // Creates the missing folders on the first save and does nothing when they already
                // exist.
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                StreamWriter sw = new StreamWriter(File.Create(filePath));
                XmlSerializer serializer = new XmlSerializer(typeof(UserCredetials));
                serializer.Serialize(sw, credetials);
                sw.Close();
            }
            catch (Exception)
            { }
        }
        public static void RemoveCredentials()
        {
            try
            {
                string filePath = GetCredentialsPath();
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception) { }
        }
        public static UserCredetials GetCredetials()
        {
            try
            {
                string filePath = GetCredentialsPath();
                if (!File.Exists(filePath)) return new UserCredetials();

                UserCredetials credentials;
                using (StreamReader sr = new StreamReader(File.OpenRead(filePath)))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(UserCredetials));
                    credentials = serializer.Deserialize(sr) as UserCredetials;
                }
                if (credentials == null) return new UserCredetials();

                byte[] encryptedBytes;
                encryptedBytes = Convert.FromBase64String(credentials.UserName);
                // With CurrentUser scope, only the Windows account that saved the file can decrypt
                // it. For any other account, Unprotect throws and the catch returns empty
                // credentials.
                byte[] decryptedBytes = ProtectedData.Unprotect(encryptedBytes, entropy, DataProtectionScope.CurrentUser);
                credentials.UserName = Encoding.UTF8.GetString(decryptedBytes);

                encryptedBytes = Convert.FromBase64String(credentials.UserPassword);
                decryptedBytes = ProtectedData.Unprotect(encryptedBytes, entropy, DataProtectionScope.CurrentUser);
                credentials.UserPassword = Encoding.UTF8.GetString(decryptedBytes);

                return credentials;
            }
            catch (Exception) { return new UserCredetials(); }
        }
    }
}
