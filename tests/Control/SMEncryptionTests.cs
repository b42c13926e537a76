using System;
using System.Linq;
using System.Text;
using Medical.Control.DictionarySelector;
using Xunit;

namespace Tests.Control
{
    public class SMEncryptionTests
    {
        [Fact]
        public void Sm4MatchesTheStandardsTestVector()
        {
            const string hex = "0123456789abcdeffedcba9876543210";
            byte[] key = Enumerable.Range(0, 16).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            byte[] block = SMEncryption.SM4Encrypt_ECB(key, key).Take(16).ToArray();
            Assert.Equal("681edf34d206965e86b3e94f536e4246", string.Concat(block.Select(b => b.ToString("x2"))));
            // a 32-digit hex key (the MD5 of the admission number, as FrmInpatientInfo gives it) is taken as those 16 bytes
            Assert.Equal(SMEncryption.SM4Encrypt_ECB(Encoding.UTF8.GetBytes("350102199001011234"), key),
                Convert.FromBase64String(SMEncryption.SM4EncryptBase64_ECB("350102199001011234", hex)));
        }
    }
}
