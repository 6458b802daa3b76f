using System;
using System.Security.Cryptography;
using System.Text;

namespace zalrotra
{
    /// <summary>
    /// Triple-DES for the registration texts. The MD5 hash of the key string, of any length, is
    /// the 16-byte 3DES key; the cipher text is Base64. Decoding with a wrong key throws
    /// CryptographicException, and text that is not Base64 throws FormatException.
    /// </summary>
    public static class Text3Des
    {
        public static string EncodingText(string text, string key)
        {
            using (MD5 md5 = MD5.Create())
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                des.Mode = CipherMode.ECB;
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DecodingText(string text, string key)
        {
            byte[] data = Convert.FromBase64String(text);
            using (MD5 md5 = MD5.Create())
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                des.Mode = CipherMode.ECB;
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
