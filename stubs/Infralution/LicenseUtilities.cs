// Stand-in for Infralution Licensing (Infralution.Licensing): helpers for the product
// information of a licence.
using System.Text;

namespace Infralution.Licensing
{
    public static class LicenseUtilities
    {
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        /// <summary>
        /// Computes a three-character code from the text, so that a licence can carry a short
        /// check of the names it was issued to.
        /// </summary>
        public static string Checksum(string text)
        {
            // 15 bits of a simple rolling hash over the UTF-8 bytes, written as three base-32
            // characters.
            uint hash = 0;
            foreach (byte b in Encoding.UTF8.GetBytes(text ?? string.Empty))
            {
                hash = (hash * 31) + b;
            }

            hash ^= hash >> 15;
            var code = new StringBuilder(3);
            for (int i = 0; i < 3; i++)
            {
                code.Append(Alphabet[(int)(hash & 31)]);
                hash >>= 5;
            }

            return code.ToString();
        }
    }
}
