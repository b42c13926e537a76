/*
 * Encrypts text with BouncyCastle's SM4 engine in ECB mode with PKCS7 padding and returns Base64.
 * The string is UTF-8 encoded, KeyBytes turns the key string into 16 bytes, and one DoFinal call
 * encrypts the whole buffer.
 */
using System;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 国密 SM4 加密（ECB、PKCS7 填充、Base64 输出），用于敏感信息的加密副本。
    /// 密钥为 32 位十六进制串（如 MD5 值）时按十六进制取 16 字节，否则取其 UTF-8 字节的前 16 字节（不足补 0）。
    /// </summary>
    public static class SMEncryption
    {
        public static string SM4EncryptBase64_ECB(string plainText, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(plainText ?? "");
            return Convert.ToBase64String(SM4Encrypt_ECB(data, KeyBytes(key)));
        }

        public static byte[] SM4Encrypt_ECB(byte[] data, byte[] key)
        {
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(new SM4Engine(), new Pkcs7Padding());
            cipher.Init(true, new KeyParameter(key));
            // PKCS7 always adds padding, so the output is the input rounded up to the next
            // multiple of 16 bytes: 20 bytes give 32, and exactly 16 bytes also give 32.
            return cipher.DoFinal(data);
        }

        private static byte[] KeyBytes(string key)
        {
            key = key ?? "";
            byte[] bytes = new byte[16];
            if (key.Length == 32 && IsHex(key))
            {
                // Each pair of hex digits becomes one byte; for example, "0A" gives 10.
                for (int i = 0; i < 16; i++) bytes[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
            }
            else
            {
                byte[] raw = Encoding.UTF8.GetBytes(key);
                // Longer keys are cut to 16 bytes, and shorter ones leave the remaining bytes
                // zero, so a 5-byte key is followed by 11 zero bytes.
                Array.Copy(raw, bytes, Math.Min(16, raw.Length));
            }
            return bytes;
        }

        private static bool IsHex(string s)
        {
            foreach (char c in s)
            {
                if (!Uri.IsHexDigit(c)) return false;
            }
            return true;
        }
    }
}
