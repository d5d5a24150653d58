/*
 * Hashes strings to hex digests: MD5 over UTF-8 bytes returns lowercase hex through ConvertToHex,
 * while SHA1 over ASCII bytes returns uppercase hex through BitConverter.
 */
using PrivaRel.Core.Services;
using System;
using System.Security.Cryptography;
using System.Text;

namespace PrivaRel.Droid.Services {
    public class SecurityService : ISecurityService {
        public string MD5(string value) {
            var hashMd5 = new MD5CryptoServiceProvider();
            var buffer = hashMd5.ComputeHash(Encoding.UTF8.GetBytes(value));
            return ConvertToHex(buffer);
        }

        public string SHA1(string value) {
            var sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            // ASCIIEncoding maps each non-ASCII character to '?', so inputs that differ only in
            // such characters hash the same.
            var result = new System.Text.ASCIIEncoding().GetBytes(value);
            return BitConverter.ToString(sha1.ComputeHash(result)).Replace("-", "");
        }

        public static string ConvertToHex(byte[] b) {
            string hs = "";
            string stmp = "";
            for (int n = 0; n < b.Length; n++) {
                // Java's ToHexString drops leading zeros, so single-digit results are padded: byte
                // 0x0A gives "a", written as "0a".
                stmp = (Java.Lang.Integer.ToHexString(b[n] & 0XFF));
                if (stmp.Length == 1) {
                    hs = hs + "0" + stmp;
                } else {
                    hs = hs + stmp;
                }
            }
            return "" + hs;
        }
    }
}
