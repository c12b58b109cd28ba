/*
 * Builds the algorithm objects behind the symmetric and hash providers from an enum choice, and
 * turns bytes into Base32 text and back. Each constructor switch calls the chosen .NET algorithm's
 * Create factory. Base32 feeds bits through an int buffer, writing one character per five bits and
 * reading one byte per eight.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// The hash algorithms HashProvider can wrap.
    /// </summary>
    internal enum HashProviderEnum
    {
        Md5 = 0,
        Sha1,
        Sha256,
        Sha384,
        Sha512,
    }

    internal partial class SymmetricCryptoProvider
    {
        /// <summary>
        /// A provider using the algorithm of the given method.
        /// </summary>
        public SymmetricCryptoProvider(SymmetricCryptoEnum method)
        {
            _method = method;
            switch (method)
            {
                case SymmetricCryptoEnum.Des:
                    _algorithm = DES.Create();
                    break;
                case SymmetricCryptoEnum.TripleDes:
                    _algorithm = TripleDES.Create();
                    break;
                // Any value other than Des and TripleDes falls to Rijndael.
                default:
                    _algorithm = Rijndael.Create();
                    break;
            }
        }
    }

    internal partial class HashProvider
    {
        /// <summary>
        /// A provider using the given hash algorithm.
        /// </summary>
        public HashProvider(HashProviderEnum provider)
        {
            switch (provider)
            {
                case HashProviderEnum.Md5:
                    _hashEngine = MD5.Create();
                    break;
                case HashProviderEnum.Sha1:
                    _hashEngine = SHA1.Create();
                    break;
                case HashProviderEnum.Sha256:
                    _hashEngine = SHA256.Create();
                    break;
                case HashProviderEnum.Sha384:
                    _hashEngine = SHA384.Create();
                    break;
                // Sha512 and any value outside the enum both land here.
                default:
                    _hashEngine = SHA512.Create();
                    break;
            }
        }
    }

    /// <summary>
    /// Base32 text (RFC 4648 alphabet A-Z, 2-7, no padding) of the bytes Encoder encrypts, and back.
    /// </summary>
    internal static class Base32
    {
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        public static string ToBase32String(byte[] bytes)
        {
            // Capacity is the exact character count, the bits divided by five and rounded up: one
            // byte gives (8+4)/5 = 2.
            StringBuilder text = new StringBuilder((bytes.Length * 8 + 4) / 5);
            int buffer = 0, bits = 0;
            foreach (byte b in bytes)
            {
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    // The top five unwritten bits sit from bits-5 upward; & 31 drops the older,
                    // already written bits above them.
                    text.Append(Alphabet[(buffer >> (bits - 5)) & 31]);
                    bits -= 5;
                }
            }
            // Leftover bits are zero-filled on the right: byte 0x66 is 01100 110, giving 12 'M'
            // then 11000 = 24 'Y', so "MY" with no '=' padding.
            if (bits > 0)
                text.Append(Alphabet[(buffer << (5 - bits)) & 31]);
            return text.ToString();
        }

        public static byte[] FromBase32String(string text)
        {
            // Trailing '=' and lower case are accepted; any other character outside the alphabet
            // throws FormatException.
            text = text.TrimEnd('=').ToUpperInvariant();
            // Only whole bytes are kept: "MY" is 10 bits, so 10*5/8 = 1 byte, 0x66, and the last
            // two bits are dropped.
            byte[] bytes = new byte[text.Length * 5 / 8];
            int buffer = 0, bits = 0, index = 0;
            foreach (char c in text)
            {
                int value = Alphabet.IndexOf(c);
                if (value < 0)
                    throw new FormatException();
                buffer = (buffer << 5) | value;
                bits += 5;
                if (bits >= 8)
                {
                    bytes[index++] = (byte)(buffer >> (bits - 8));
                    bits -= 8;
                }
            }
            return bytes;
        }
    }
}
