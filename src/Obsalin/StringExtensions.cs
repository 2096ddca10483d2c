/*
 * String helpers the forms call: Left, Right, GetBetween, Split with a string separator, and RSA
 * encryption to Base64 text. The empty key stands for the plug-in's own key pair, kept in a named
 * key container of the machine so that text encrypted in one run is decrypted in the next; any other
 * key is an RSA key in XML.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringExtensions
    {
        public static string Left(this string text, int length)
        {
            return text.Length <= length ? text : text.Substring(0, length);
        }

        public static string Right(this string text, int length)
        {
            return text.Length <= length ? text : text.Substring(text.Length - length);
        }

        public static string GetBetween(this string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }

        private static RSACryptoServiceProvider Rsa(string key)
        {
            if (key == "")
                return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Obsalin.Wasalt", Flags = CspProviderFlags.UseMachineKeyStore });
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(key);
            return rsa;
        }
    }
}
