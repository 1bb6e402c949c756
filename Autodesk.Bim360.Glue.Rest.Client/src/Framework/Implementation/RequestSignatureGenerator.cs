/*
 * Builds request signing values: a Unix-seconds timestamp, and an MD5 hex digest of the key,
 * secret and timestamp joined together.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class RequestSignatureGenerator : IRequestSignatureGenerator
    {
        public string CreateTimestamp()
        {
            // Whole seconds since the Unix epoch in UTC, truncated by the int cast; for example,
            // 1700000000.9 seconds yields "1700000000".
            return ((int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        public string CreateSignature(IClientCredentials credentials, string timestamp)
        {
            // Joined with no separator in key, secret, timestamp order; changing either the order
            // or any part changes the resulting hash.
            string textToHash = credentials.ApiKey + credentials.ApiSecret + timestamp;

            string signature = ComputeMD5Hash(textToHash);
            return signature;
        }

        private string ComputeMD5Hash(string aString)
        {
            MD5 hash = MD5.Create();
            byte[] data = Encoding.UTF8.GetBytes(aString);

            byte[] hashValue = hash.ComputeHash(data);

            // Converting the byte array to string and then to some human readable form
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hashValue.Length; i++)
            {
                // "x2" writes each byte as two lowercase hex digits, so 10 becomes "0a" and the
                // 16-byte MD5 hash becomes a 32-character string.
                builder.Append(hashValue[i].ToString("x2"));
            }

            return builder.ToString();
        }
    }
}
