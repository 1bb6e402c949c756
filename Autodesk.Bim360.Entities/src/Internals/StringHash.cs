/*
 * Hashes a string's UTF-8 bytes with SHA-1, and GetHashString renders the 20-byte digest as 40
 * uppercase hex characters, two per byte through the X2 format.
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Autodesk.Bim360.Entities.Internals
{
    internal static class StringHash
    {
        public static byte[] GetHash(string inputString)
        {
            HashAlgorithm algorithm = SHA1.Create();
            return algorithm.ComputeHash(Encoding.UTF8.GetBytes(inputString));
        }

        public static string GetHashString(this string inputString)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in GetHash(inputString))
                sb.Append(b.ToString("X2"));

            return sb.ToString();
        }
    }
}
