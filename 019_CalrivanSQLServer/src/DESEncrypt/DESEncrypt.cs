/*
 * Encrypts and decrypts strings with DES and passes the ciphertext around as uppercase hex text.
 * Both directions build the key and the IV the same way from a passphrase, so text only decrypts
 * with the passphrase it was encrypted with. The one-argument overloads supply a fixed built-in
 * passphrase. Characters become bytes through Encoding.Default on both sides, so both ends must
 * share the system code page for non-ASCII text to come back unchanged.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Web.Security;
using System.IO;

namespace Calrivan.SQLServer.DESEncrypt
{
    public class DESEncrypt
    {
        public DESEncrypt()
        {
        }
        //给予默认密码的加密方法
        public static string Encrypt(string Text)
        {
            return DESEncrypt.Encrypt(Text, "DEFAULT_KEY_PLACEHOLDER");
        }
        /// <summary>
        /// //加密方法
        /// </summary>
        /// <param name="Text">待加密字符</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>

        public static string Encrypt(string Text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputByteArray;
            inputByteArray = Encoding.Default.GetBytes(Text);
            // The MD5 digest comes back as hex text. Its first 8 characters, read as ASCII, give
            // the 8 bytes DES needs for a key.
            des.Key = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            // The IV is cut from the same digest, so the key and the IV hold identical bytes, and
            // Decrypt has to derive both the same way.
            des.IV = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Writes the padded last block. Without it the final block would be missing. With the
            // default PKCS7 padding, 5 input bytes come out as 8 cipher bytes, or 16 hex
            // characters.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Two uppercase digits per byte, so a byte of 10 becomes "0A" and the text is
                // always twice the cipher length.
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }
        //给予默认密码的解密方法
        public static string Decrypt(string Text)
            {
            return DESEncrypt.Decrypt(Text, "DEFAULT_KEY_PLACEHOLDER");

            }


 //解密方法
        public static string Decrypt(string Text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            int len;
            // Two hex digits make one byte, so an odd trailing character is dropped: "0A1" gives
            // one byte.
            len = Text.Length / 2;
            byte[] inputByteArray = new byte[len];
            int x, i;
            for (x = 0; x < len; x++)
            {
                // A pair that is not hex makes Convert.ToInt32 throw a FormatException.
                i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
                

            }
            des.Key = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            des.IV = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // This step checks and strips the padding, so a wrong passphrase usually fails here
            // with a CryptographicException rather than returning garbage.
            cs.FlushFinalBlock();
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
    }
}
