using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace E_MelneLor
{
    /// <summary>
    /// Encrypts the values the program stores (the SMS settings in mSettingOther) with AES, under
    /// the key that the SecurityKey setting of App.config holds. The stored value is Base64 text:
    /// a fresh IV, then the cipher text.
    /// </summary>
    public static class CryptorEngine
    {
        /// <summary>With useHashing the setting is hashed into a 256-bit key; without it the setting's bytes are the key.</summary>
        static byte[] Key(bool useHashing)
        {
            byte[] key = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["SecurityKey"]);
            if (useHashing)
                using (SHA256 sha = SHA256.Create())
                    key = sha.ComputeHash(key);
            return key;
        }

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(useHashing);
                aes.GenerateIV();
                MemoryStream ms = new MemoryStream();
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(toEncrypt);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>An empty stored value reads as empty.</summary>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            if (string.IsNullOrEmpty(cipherString))
                return string.Empty;
            byte[] stored = Convert.FromBase64String(cipherString);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(useHashing);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(stored, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] data = decryptor.TransformFinalBlock(stored, iv.Length, stored.Length - iv.Length);
                    return Encoding.UTF8.GetString(data);
                }
            }
        }
    }
}
