/*
 * Replacement for the Serenity string helpers, which are not served here: only the two members the
 * Options dialog calls, written from how it calls them.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Serenity
{
    public static class StringHelper
    {
        /// <summary>The text between the first <paramref name="start"/> and the next <paramref name="end"/> after it; "" where either is missing.</summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>Decrypts Base64 RSA (OAEP) ciphertext with the key pair kept in the key container named <paramref name="key"/>; "" when the text is no such ciphertext.</summary>
        public static string DecryptRSA(this string text, string key)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
                {
                    return Encoding.UTF8.GetString(rsa.Decrypt(data, true));
                }
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return "";
            }
        }
    }
}
