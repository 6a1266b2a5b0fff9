/*
 * Encrypts by XORing each byte with the key byte at i mod key length and with the previous cipher
 * byte, starting from the last key byte; output length equals input length.
 */
namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 卡数据加解密：以卡号（8字节UID）为密钥，循环异或并链接前一个密文字节。
    /// EncryptCycle 与 DecryptCycle 互为逆运算。
    /// </summary>
    public static class VeltetraLockSecurityHelper
    {
        public static byte[] EncryptCycle(byte[] data, byte[] key)
        {
            byte[] result = new byte[data.Length];
            byte prev = key[key.Length - 1];
            for (int i = 0; i < data.Length; i++)
            {
                result[i] = (byte)(data[i] ^ key[i % key.Length] ^ prev);
                prev = result[i];
            }
            return result;
        }

        public static byte[] DecryptCycle(byte[] data, byte[] key)
        {
            byte[] result = new byte[data.Length];
            byte prev = key[key.Length - 1];
            for (int i = 0; i < data.Length; i++)
            {
                result[i] = (byte)(data[i] ^ key[i % key.Length] ^ prev);
                // Chaining uses the incoming cipher byte, matching encryption: key {3,5} turns
                // {1,1} into {7,3}, and this loop turns {7,3} back into {1,1}.
                prev = data[i];
            }
            return result;
        }
    }
}
