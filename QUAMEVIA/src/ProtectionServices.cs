using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using System.Windows;
using LordaFen;
using MBLogger;

namespace QUAMEVIA
{
    /// <summary>
    /// This class handles favorite file encryption/ description.
    /// </summary>
    class ProtectionServices
    {
        // A default password used for encryption or description.
        private static string Password = "PASSWORD_PLACEHOLDER";

        // A random array that is used in encryption or description.
        private static byte[] IV = {0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c};

        /// <summary>
        /// This method encrypts the clear text.
        /// </summary>
        /// <param name="clearText">The text to encrypt.</param>
        /// <returns>The encrypted text.</returns>
        public static string Encrypt(string clearText)
        {
            // Convert  from string to byte array
            try
            {
                byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);

                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, IV);

                byte[] encryptedData = Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16));
                // Convert  from byte array to base 64 (=string)
                return Convert.ToBase64String(encryptedData);

            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: ProtectionServices: Encrypt: " + ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// This method decrypts the cipher text.
        /// </summary>
        /// <param name="cipherText">The text to decrypt.</param>
        /// <returns>The decrypted text.</returns>
        public static string Decrypt(string cipherText)
        {
            try
            {
                // Convert from base 64 (=string) to byte array
                byte[] cipherBytes = Convert.FromBase64String(cipherText);

                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, IV);

                byte[] textData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
                // Convert from byte array to string
                return Encoding.Unicode.GetString(textData);

            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: ProtectionServices: Decrypt: " + ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// This method encrypts the clear text with a specific password.
        /// </summary>
        /// <param name="clearData">The text to encrypt.</param>
        /// <param name="Key">The encryption key.</param>
        /// <param name="IV">The random byte array.</param>
        /// <returns>The encrypted data.</returns>
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            try
            {
                Rijndael alg = Rijndael.Create();
                alg.Key = Key;
                alg.IV = IV;
                CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
                cs.Write(clearData, 0, clearData.Length);
                cs.Close();
                cs.Dispose();
            }

            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: ProtectionServices: Encrypt: " + ex.Message);
                }
            }

            byte[] encryptedData = ms.ToArray();
            ms.Dispose();
            return encryptedData;
        }

        /// <summary>
        /// This method decrypts the cipher text with a specific password.
        /// </summary>
        /// <param name="cipherData">The text to decrypt.</param>
        /// <param name="Key">The decryption key.</param>
        /// <param name="IV">The random array.</param>
        /// <returns>The decrypted text.</returns>
        public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            try
            {
                Rijndael alg = Rijndael.Create();
                alg.Key = Key;
                alg.IV = IV;
                CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
                cs.Write(cipherData, 0, cipherData.Length);
                cs.Close();
                cs.Dispose();
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: ProtectionServices: Decrypt: " + ex.Message);
                }
                ms.Dispose();
                return new byte[0];
            }

            byte[] decryptedData = ms.ToArray();
            ms.Dispose();
            return decryptedData;
        }

        /// <summary>
        /// Calculates the checksum of the file that is given as a paramater.
        /// </summary>
        /// <param name="file">The path of the file.</param>
        /// <returns>The file's checksum.</returns>
        public static string GetChecksum(string file)
        {
            try
            {
                FileStream stream = File.OpenRead(file);
                SHA256Managed sha = new SHA256Managed();
                byte[] checksum = sha.ComputeHash(stream);
                stream.Close();
                stream.Dispose();
                stream = null;
                sha = null;
                return BitConverter.ToString(checksum).Replace("-", String.Empty);
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: ProtectionServices: GetChecksum: " + ex.Message);
                }
                return null;
            }
        }

        public static string GetChecksum(Stream stream)
        {
            try
            {
                SHA256Managed sha = new SHA256Managed();
                byte[] checksum = sha.ComputeHash(stream);
                sha = null;
                return BitConverter.ToString(checksum).Replace("-", String.Empty);
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: ProtectionServices: GetChecksum: " + ex.Message);
                }
                return null;
            }
        }
    }
}
