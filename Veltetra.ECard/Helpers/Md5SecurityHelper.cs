/*
 * Hashes strings with MD5 after encoding them, treating null as empty, and returns 32 lowercase
 * hex characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// MD5摘要，结果为小写十六进制
    /// </summary>
    public static class Md5SecurityHelper
    {
        /// <summary>
        /// 按UTF-8编码取MD5（用于接口签名）
        /// </summary>
        public static string Utf8Encrypt(string text)
        {
            return Encrypt(Encoding.UTF8.GetBytes(text ?? ""));
        }

        /// <summary>
        /// 按Unicode(UTF-16LE)编码取MD5（用于登录密码）
        /// </summary>
        public static string UnicodeEncrypt(string text)
        {
            // UTF-16LE gives a different digest than UTF-8 for the same text, since "a" becomes
            // bytes 61 00 instead of 61, so the caller must match the encoding the other side
            // uses.
            return Encrypt(Encoding.Unicode.GetBytes(text ?? ""));
        }

        private static string Encrypt(byte[] data)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(data))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
