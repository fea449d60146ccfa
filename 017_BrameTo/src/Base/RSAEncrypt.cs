// 授权串的 RSA 解密。解密用的私钥不随本程序提供：不给密钥时没有可用的私钥，
// 任何授权串都解不开（抛出异常），授权检查因此照旧生效。
using System;
using System.Security.Cryptography;
using System.Text;

namespace Comm.DESEncrypt
{
    /// <summary>
    /// RSA 解密
    /// </summary>
    public class RSAEncrypt
    {
        /// <summary>
        /// 解密 Base64 密文；xmlPrivateKey 为空时没有私钥，解密失败
        /// </summary>
        public string Decrypt(string str, string xmlPrivateKey)
        {
            // Base64 decoding runs first, so malformed input throws FormatException even when no
            // key is given.
            byte[] data = Convert.FromBase64String(str);
            // Only null is rejected here; a key without private parameters fails later in Decrypt.
            if (xmlPrivateKey == null)
            {
                throw new CryptographicException("没有私钥");
            }
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xmlPrivateKey);
                // false selects PKCS#1 v1.5 padding rather than OAEP, and the decrypted bytes are
                // read as UTF-8.
                return Encoding.UTF8.GetString(rsa.Decrypt(data, false));
            }
        }
    }
}
