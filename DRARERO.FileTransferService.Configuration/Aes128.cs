/*
 * Encrypts a string to bytes and back with AES, using one key and IV held in static fields, so
 * every configuration class that stores a secret can round-trip it through Encode and Decode.
 * Encode writes the text through a StreamWriter into a CryptoStream over a MemoryStream, and
 * Decode reads it back through the reverse chain. Both methods must share the same key and IV, or
 * stored values stop decrypting.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;

namespace DRARERO.FileTransferService.Configuration
{
    public static class Aes128
    {
        #region properties

        /// <summary>
        /// Used by both Encode and Decode; changing it makes every previously stored secret
        /// undecodable.
        /// </summary>
        private static readonly byte[] AesKey = {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        /// <summary>
        /// A 16-byte IV, one AES block, paired with AesKey in both directions.
        /// </summary>
        private static readonly byte[] AesIV = {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        #endregion

        /// <summary>
        /// Verschlüsselt den übergebenen String und liefert ein Byte-Array als Ergebnis zurück
        /// </summary>
        /// <param name="value">zu verschlüsselnder String</param>
        /// <returns>verschlüsselter String</returns>
        public static byte[] Encode(string value)
        {
            using (var aes = new AesCryptoServiceProvider
            {
                Key = AesKey,
                IV = AesIV
            })
            using (var encryptor = aes.CreateEncryptor())
            using (var memoryStream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    using (var streamWriter = new StreamWriter(cryptoStream))
                    {
                        // TextWriter.Write with a null string writes nothing, so Encode(null)
                        // gives the same ciphertext as an empty string.
                        streamWriter.Write(value);
                    }

                    // Read after the writer's using block: disposing the StreamWriter closes the
                    // CryptoStream, which flushes the final padded block into memoryStream, and
                    // ToArray still works on a closed MemoryStream. Reading any earlier would drop
                    // that last block.
                    return memoryStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Entschlüsselt den übergebenen verschlüsselte Byte-Array und liefert den originalen String zurück
        /// </summary>
        /// <param name="value">Byte-Array des zu Entschlüsseltem Strings</param>
        /// <returns>originaler String</returns>
        public static string Decode(byte[] value)
        {
            using (var aes = new AesCryptoServiceProvider
            {
                Key = AesKey,
                IV = AesIV
            })
            using (var decryptor = aes.CreateDecryptor())
            using (var memoryStream = new MemoryStream(value))
            {
                using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                {
                    using (var streamReader = new StreamReader(cryptoStream))
                    {
                        // A wrong key or damaged input surfaces here as a CryptographicException,
                        // which Decode does not catch.
                        return streamReader.ReadToEnd();
                    }
                }
            }
        }
    }
}
