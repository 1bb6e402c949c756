/*
 * Hashes a string's UTF-8 bytes with SHA-1, and can return the 20-byte digest as uppercase hex
 * text.
 */
using System.Text;
using System.Security.Cryptography;

namespace Autodesk.Bim360.Support.Security
{
    public static class StringHash
    {
        public static byte[] GetHash (string inputString)
        {
            HashAlgorithm algorithm = SHA1.Create ();
            return algorithm.ComputeHash (Encoding.UTF8.GetBytes (inputString));
        }

        public static string GetHashString(string inputString){
            StringBuilder sb = new StringBuilder ();
            // Each byte becomes two uppercase hex digits, for example 10 gives "0A", so the result
            // is always 40 characters.
            foreach (byte b in GetHash (inputString))
                sb.Append (b.ToString ("X2"));

            return sb.ToString ();
        }
    }
}
