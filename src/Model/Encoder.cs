/*
 * Turns text into a fixed-length hex fingerprint, and also offers DES string encryption with
 * Base32 text and a URL-escaped Base64 form of text. Encode picks a symmetric method and a hash
 * method from the text's own second and third characters. It encrypts the text's UTF-16 bytes
 * through SymmetricCryptoProvider with the instance key and a three-character salt, hashes the
 * ciphertext with HashProvider, and keeps the first 16 digest bytes as hex.
 * SymmetricCryptoProvider derives its real key from Key and Salt inside each Encrypt call, so both
 * must be set first. The static Encrypt and Decrypt share one key rule and IV, so they pair with
 * each other.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Web;

///<summary>
/// Class responsible for encoding text
///</summary>
namespace TeamMateVSTO.Model
{
    /// <summary>
    /// This class provides helpling in encrypting and decrypting the data
    /// </summary>
    internal class Encoder
    {
        /// <summary>
        /// UTF-16 little-endian gives two bytes per character, so a three-character text gives six
        /// bytes to encrypt.
        /// </summary>
        private readonly Encoding _encoding = Encoding.Unicode;
        /// <summary>
        /// Handed to every SymmetricCryptoProvider that Encode creates; the provider trims or pads
        /// its own copy to a legal size.
        /// </summary>
        private readonly string _key = "ENCODER_KEY_PLACEHOLDER";
        /// <summary>
        /// Main "encode" entry point
        /// </summary>
        /// <param name="text">raw text</param>
        /// <returns>encoded text</returns>
        public string Encode(string text)
        {
            // Appending the fixed suffix guarantees three characters for Substring: "abcd" gives
            // "abc", "ab" gives "abT", and "" gives "Tea". A null text still gets a salt here but
            // makes GetBytes throw.
            string salt = (text + "TeamMateDebug").Substring(0, 3);

            // Characters are summed as integer codes. For "abc", 75+98+99 = 272, so the method
            // index is 272 % 3 = 2 and the hash index is 272 % 5 = 2.
            int encryptionMethod = (75 + salt[1] + salt[2]) % 3;
            int hashProvider = (75 + salt[1] + salt[2]) % 5;

            byte[] encryptedBytes = new SymmetricCryptoProvider((SymmetricCryptoEnum)encryptionMethod) { Key = _key, Salt = salt }.Encrypt(_encoding.GetBytes(text));
            HashProvider hashProv = new HashProvider((HashProviderEnum)hashProvider);
            // Keeps only the first 16 digest bytes as 32 uppercase hex digits, so the chosen hash
            // must give at least 16 bytes or BitConverter throws.
            string hashValue = BitConverter.ToString(hashProv.Hash(encryptedBytes), 0, 16).Replace("-", "");
            // The slices 8+4+4+4+12 cover all 32 digits in order with no separator between them,
            // so the result is those 32 digits followed by one space.
            return string.Format("{0}{1}{2}{3}{4} ", hashValue.Substring(0, 8), hashValue.Substring(8, 4), hashValue.Substring(12, 4), hashValue.Substring(16, 4), hashValue.Substring(20, 12));
        }

        /// <summary>
        /// Runs the steps of Encrypt in reverse with the same key rule and IV: Base32 text to
        /// bytes, DES decryption, then UTF-8 text.
        /// </summary>
        public static string Decrypt(string stringToDecrypt, string encryptionKey)
        {
            byte[] key_bytes;
            byte[] salt;
            DESCryptoServiceProvider des;
            des = new DESCryptoServiceProvider();
            salt = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            // Only the first eight characters count; a shorter key makes Substring throw, and
            // non-ASCII characters give more than eight UTF-8 bytes, which DES refuses as a key.
            key_bytes = Encoding.UTF8.GetBytes(encryptionKey.Substring(0, 8));
            MemoryStream memoryStream;
            byte[] inputByteArray;
            inputByteArray = Base32.FromBase32String(stringToDecrypt);
            memoryStream = new MemoryStream();
            ICryptoTransform decryptor = des.CreateDecryptor(key_bytes, salt);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write);
            cryptoStream.Write(inputByteArray, 0, (int)inputByteArray.Length);
            // Decrypts the last block and strips its PKCS7 padding, throwing a
            // CryptographicException when the padding does not check out, as with a wrong key.
            cryptoStream.FlushFinalBlock();
            //read the text from the memory stream and
            //convert it to a string
            Encoding encoding = Encoding.UTF8;
            des.Dispose();
            return encoding.GetString(memoryStream.ToArray());
        }

        public static string Encrypt(string stringToEncrypt, string encryptionKey)
        {
            byte[] key_bytes;
            byte[] salt;
            DESCryptoServiceProvider des;
            des = new DESCryptoServiceProvider();
            salt = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            key_bytes = Encoding.UTF8.GetBytes(encryptionKey.Substring(0, 8));
            // DES with its default PKCS7 padding always yields whole 8-byte blocks, so a 5-byte
            // string becomes 8 bytes before Base32 turns it into text.
            byte[] inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(key_bytes, salt), CryptoStreamMode.Write);
            cryptoStream.Write(inputByteArray, 0, (int)inputByteArray.Length);
            cryptoStream.FlushFinalBlock();
            return Base32.ToBase32String(memoryStream.ToArray());
        }

        public static string HttpEncode(string text)
        {
            if (text == null)
            {
                text = "";
            }
            // Null is treated as empty and gives an empty result. ASCII turns non-ASCII characters
            // into '?', and UrlEncode escapes Base64's '+', '/' and '=': "hi" gives "aGk=", then
            // "aGk%3d".
            return HttpUtility.UrlEncode(Convert.ToBase64String(Encoding.ASCII.GetBytes(text)));
        }
    }

    /// <summary>
    /// This class provides helpling in encrypting the encoding/decoding of a text using a symmetric key
    /// </summary>
    internal partial class SymmetricCryptoProvider : IDisposable
    {
        #region Instance Variables

        private readonly SymmetricAlgorithm _algorithm;
        private readonly SymmetricCryptoEnum _method;
        /// <summary>
        /// GetLegalKey overwrites this with its trimmed or padded form, so later calls start from
        /// the adjusted value.
        /// </summary>
        private string _key;
        /// <summary>
        /// Its code page 1252 bytes salt the key derivation; it must be set before Encrypt.
        /// </summary>
        private string _salt;

        #endregion

        #region Main Propeties
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Salt
        {
            get { return _salt; }
            set { _salt = value; }
        }
        #endregion
        #region Main Methods

        ///<summary>
        /// Encrypts the supplied data
        ///</summary>
        ///<param name="bytes">Data to encrypt</param>
        public virtual byte[] Encrypt(byte[] bytes)
        {
            byte[] paddedBytes;
            byte[] encryptedBytes;
            // Fills data up to whole cipher blocks with tab bytes. With 6 bytes and an 8-byte
            // block, outPadding is 6 and the array grows to 8 with two tabs; empty or already
            // aligned input is used as is.
            int blockBytes = _algorithm.BlockSize / 8;
            int outPadding = bytes.Length % blockBytes;

            if (outPadding > 0)
            {
                paddedBytes = new byte[(bytes.Length - outPadding) + blockBytes];
                Array.Copy(bytes, paddedBytes, (int)bytes.Length);

                for (int index = bytes.Length; index < paddedBytes.Length; index++)
                {
                    paddedBytes[index] = (Convert.ToByte('\t'));
                }
            }
            else
            {
                paddedBytes = bytes;
            }
            // Key, IV and padding must all be set before CreateEncryptor, which takes the
            // algorithm's current values.
            byte[] legalKey = GetLegalKey();
            _algorithm.Key = legalKey;
            SetLegalIv();
            _algorithm.Padding = PaddingMode.PKCS7;
            ICryptoTransform encryptor = _algorithm.CreateEncryptor();

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(paddedBytes, 0, paddedBytes.Length);
                    cryptoStream.FlushFinalBlock();
                    // Because the input is block aligned, PKCS7 appends a whole extra block;
                    // copying only paddedBytes.Length bytes drops it, so output length equals
                    // padded input length.
                    encryptedBytes = new byte[paddedBytes.Length];
                    Array.Copy(memoryStream.ToArray(), encryptedBytes, paddedBytes.Length);
                }
            }
            return encryptedBytes;
        }

        ///<summary>
        /// Gets a legal symmetric key
        ///</summary>
        ///<returns>A legal key</returns>
        private byte[] GetLegalKey()
        {
            int keyLength, minSize, maxSize;
            if (_algorithm.LegalKeySizes.Length > 0)
            {
                // Size is counted as eight bits per character, capped at 64 characters, and
                // checked against the first legal size range only.
                if ((_key.Length > 64))
                    _key = _key.Substring(0, 64);
                keyLength = (_key.Length * 8);
                minSize = _algorithm.LegalKeySizes[0].MinSize;
                maxSize = _algorithm.LegalKeySizes[0].MaxSize;

                int skipSize = _algorithm.LegalKeySizes[0].SkipSize;

                // For TripleDes only the largest size is accepted, so any shorter key pads
                // straight up to it.
                if (_method == SymmetricCryptoEnum.TripleDes)
                    minSize = maxSize;

                if (keyLength > maxSize)
                    _key = _key.Substring(0, (maxSize / 8));
                else if (keyLength < maxSize)
                {
                    // Rounds up to the next skip step strictly above keyLength, or to minSize when
                    // not above it. With min 128, max 256 and skip 64, a 20-character key (160
                    // bits) pads with '*' to 24 characters, and a 24-character key (192 bits)
                    // still grows to 32.
                    int legalResultingSize = keyLength > minSize ? keyLength - (keyLength % skipSize) + skipSize : minSize;
                    if (keyLength < legalResultingSize)
                        _key = _key.PadRight(legalResultingSize / 8, '*');
                }
            }

            // Derives as many key bytes as the adjusted key has characters, that is the chosen bit
            // size divided by eight, using SHA512 over 200 iterations.
            return new PasswordDeriveBytes(_key, Encoding.GetEncoding(1252).GetBytes(_salt), "SHA512", 200).GetBytes((int)(_key.Length));
        }

        ///<summary>
        /// RC2 and AES need an IV to work
        ///</summary>
        private void SetLegalIv()
        {
            // Rijndael gets 16 bytes, one per byte of a 128-bit block; any other method gets 8
            // bytes, which fits only a 64-bit block size.
            if (_method == SymmetricCryptoEnum.Rijndael)
                _algorithm.IV = new byte[] { (byte)158, (byte)170, (byte)105, (byte)46, (byte)196, (byte)84, (byte)145, (byte)50, (byte)167, (byte)161, (byte)30, (byte)101, (byte)12, (byte)30, (byte)28, (byte)119 };
            else
                _algorithm.IV = new byte[] { (byte)138, (byte)180, (byte)173, (byte)212, (byte)194, (byte)135, (byte)79, (byte)131 };
        }

        #endregion

        #region IDisposable Members

        ///<summary>
        /// Executes the default dispose code
        ///</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ///<summary>
        /// Executes the default dispose code
        ///</summary>
        ///<see cref="Dispose()"/>
        ///<param name="disposing">Object is getting disposed</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the managed path releases the algorithm; with disposing false nothing is done.
            if (disposing)
            {
                _algorithm.Dispose();
            }
        }
        #endregion
    }

    ///<summary>
    /// Represents a wrapper for a hashprovider.
    ///</summary>
    internal partial class HashProvider : IDisposable
    {
        private readonly HashAlgorithm _hashEngine;

        #region Main Methods

        ///<summary>
        /// Hashes a set of bytes
        ///</summary>
        ///<param name="bytes"></param>
        ///<returns>The hashed bytes</returns>
        public byte[] Hash(byte[] bytes)
        {
            // Returns the whole digest; Encode needs it to be at least 16 bytes long.
            return _hashEngine.ComputeHash(bytes);
        }
        #endregion

        #region IDisposable Members

        ///<summary>
        /// Executes the default dispose code
        ///</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ///<summary>
        /// Executes the default dispose code
        ///</summary>
        ///<see cref="Dispose()"/>
        ///<param name="disposing">Object is getting disposed</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only the managed path releases the hash engine; with disposing false nothing is
            // done.
            if (disposing)
            {
                _hashEngine.Dispose();
            }
        }
        #endregion
    }
}
