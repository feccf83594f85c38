using System.Buffers.Text;
using System.Security.Cryptography;
using System.Text;

namespace QualeLia.Common.Utility
{
    /// <summary>
    /// Ids travel in links encrypted. The text is URL-safe base64 (no '+', '/' or '='), so that
    /// UrlEncode leaves it as it is and a link encoded once or twice opens the same record.
    /// </summary>
    public static class CommonUtils
    {
        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("BRIROVIO.Mela.Web ids"));

        public static string Encrypt(string plainText)
        {
            using var aes = Aes.Create();
            aes.Key = Key;
            var iv = RandomNumberGenerator.GetBytes(16);
            var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), iv);
            return Base64Url.EncodeToString([.. iv, .. cipher]);
        }

        public static string Decrypt(string cipherText)
        {
            var bytes = Base64Url.DecodeFromChars(cipherText);
            using var aes = Aes.Create();
            aes.Key = Key;
            return Encoding.UTF8.GetString(aes.DecryptCbc(bytes.AsSpan(16), bytes.AsSpan(0, 16)));
        }
    }
}
