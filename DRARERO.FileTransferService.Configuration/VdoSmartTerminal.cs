/*
 * Talks to a terminal over plain HTTP at Address:Port, and every request carries the plain value
 * of Key in a "key" header. GetFiles lists remote names and keeps only those IsDownloadableFile
 * accepts. DownloadFile fetches one name as JSON with base64 content, and DeleteFile posts a
 * delete for it. Key and DltKey are kept only as base64 text of Aes128-encoded bytes in public
 * fields, and the properties convert on every read and write. TryDecryptFile reads the PGP secret
 * key from the DltKey JSON to open an encrypted message. Open, Close and SetTime do nothing,
 * because each call builds its own WebClient.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using DRARERO.FileTransferService.Core.Enums;
using System.Web;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Bcpg.OpenPgp;

namespace DRARERO.FileTransferService.Configuration
{
    public class VdoSmartTerminal : Terminal
    {
        #region Properties

        /// <summary>
        /// Shape of the JSON returned by the getfile request; only Name and the base64 "bytes"
        /// field are read by the code here.
        /// </summary>
        private class GetFileResponse
        {
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("total_bytes")]
            public int TotalBytes { get; set; }

            [JsonProperty("bytes")]
            public string BytesAsBase64String { get; set; }

            /// <summary>
            /// Throws FormatException when "bytes" is not valid base64; DownloadFile does not catch
            /// it.
            /// </summary>
            public byte[] GetData() => Convert.FromBase64String(BytesAsBase64String);
        }

        /// <summary>
        /// Stored form of Key: base64 text of the bytes Aes128.Encode returned; the Key property
        /// reads and writes it.
        /// </summary>
        public string KeyAsAes128EncodedBase64String; // internal

        /// <summary>
        /// The getter decodes the stored field on every read, so writing the field directly changes
        /// the key seen by all HTTP calls.
        /// </summary>
        public string Key
        {
            get
            {
                byte[] encodedBytes;
                try
                {
                    // A null field makes FromBase64String throw ArgumentNullException, so an unset
                    // field ends up as a null Key, just like malformed base64.
                    encodedBytes = Convert.FromBase64String(KeyAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    encodedBytes = null;
                }

                if (encodedBytes != null)
                {
                    return Aes128.Decode(encodedBytes);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Encodes the value and stores it as base64; the getter reverses these two steps.
                KeyAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value));
            }
        }
        /// <summary>
        /// Stored form of DltKey, encoded the same way as KeyAsAes128EncodedBase64String.
        /// </summary>
        public string DltKeyAsAes128EncodedBase64String; // internal

        /// <summary>
        /// The DLT key of the terminal: a JSON object holding the ASCII-armored PGP secret key
        /// ("private_key"), its password ("pgp_password") and the symmetric key ("symmetric_key").
        /// </summary>
        public string DltKey
        {
            get
            {
                byte[] encodedBytes;
                try
                {
                    encodedBytes = Convert.FromBase64String(DltKeyAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    encodedBytes = null;
                }

                // Same rule as Key: a missing or malformed field gives null rather than an
                // exception.
                return encodedBytes != null ? Aes128.Decode(encodedBytes) : null;
            }
            set
            {
                DltKeyAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value));
            }
        }
        #endregion

        public static class DltKeyHelper
        {
            /// <summary>
            /// Returns true only when the text is a JSON object with a non-empty "private_key";
            /// missing fields come back as null, and text that is not JSON gives false instead of
            /// an exception.
            /// </summary>
            public static bool TryParse(string dltKey, ref string privateKey, ref string pgpPassword, ref string symmetricKey)
            {
                try
                {
                    var key = JObject.Parse(dltKey);
                    privateKey = (string)key["private_key"];
                    pgpPassword = (string)key["pgp_password"];
                    symmetricKey = (string)key["symmetric_key"];
                    return !string.IsNullOrEmpty(privateKey);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Decrypts a PGP message with the secret key of the DLT key; the file name is the one
        /// the literal data of the message carries.
        /// </summary>
        public bool TryDecryptFile(byte[] data, string pgpPassword, ref byte[] decryptedData, ref string fileName)
        {
            // The parsed password is not used below; the caller's pgpPassword opens the key.
            string privateKey = null, password = null, symmetricKey = null;
            // A null DltKey makes JObject.Parse throw inside TryParse, which returns false, so the
            // method stops here.
            if (!DltKeyHelper.TryParse(DltKey, ref privateKey, ref password, ref symmetricKey))
            {
                return false;
            }
            try
            {
                PgpSecretKeyRingBundle secretKeys;
                // The key text is turned into ASCII bytes, and GetDecoderStream removes the ASCII
                // armor before the bundle is parsed.
                using (var keyStream = PgpUtilities.GetDecoderStream(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(privateKey))))
                {
                    secretKeys = new PgpSecretKeyRingBundle(keyStream);
                }
                using (var dataStream = PgpUtilities.GetDecoderStream(new MemoryStream(data)))
                {
                    var factory = new PgpObjectFactory(dataStream);
                    var pgpObject = factory.NextPgpObject();
                    // If the first object is not the encrypted-data list (for example a marker
                    // packet), the next object is taken; if that cast fails too, the catch returns
                    // false.
                    var encryptedDataList = pgpObject as PgpEncryptedDataList ?? (PgpEncryptedDataList)factory.NextPgpObject();
                    // Each recipient entry is tried in order. Entries whose key ID is not in the
                    // bundle are skipped, and the first match decides the result.
                    foreach (PgpPublicKeyEncryptedData encryptedData in encryptedDataList.GetEncryptedDataObjects())
                    {
                        var secretKey = secretKeys.GetSecretKey(encryptedData.KeyId);
                        if (secretKey == null)
                        {
                            continue;
                        }
                        // A null pgpPassword is passed on as an empty char array; a wrong password
                        // throws and leads to false.
                        var message = new PgpObjectFactory(encryptedData.GetDataStream(secretKey.ExtractPrivateKey((pgpPassword ?? "").ToCharArray()))).NextPgpObject();
                        // Compressed content is unwrapped one level before the literal data is
                        // read.
                        if (message is PgpCompressedData compressedData)
                        {
                            message = new PgpObjectFactory(compressedData.GetDataStream()).NextPgpObject();
                        }
                        // Any other packet type here makes the cast throw, and the method returns
                        // false.
                        var literalData = (PgpLiteralData)message;
                        using (var output = new MemoryStream())
                        {
                            literalData.GetInputStream().CopyTo(output);
                            decryptedData = output.ToArray();
                        }
                        // The name stored inside the PGP literal packet, not the remote file name.
                        fileName = literalData.FileName;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public VdoSmartTerminal() : base()
        {
            Key = "";
            // Default port for new terminals; it can be changed through the inherited Port.
            Port = 8888;
        }

        public override void Open()
        {
        }

        public override void Close()
        {
        }

        public override void SetTime()
        {
        }

        public override IList<RemoteFile> GetFiles(string directory = null)
        {
            var files = new List<RemoteFile>();
            using (var getFilesClient = new WebClient())
            {
                getFilesClient.Headers.Add("key", Key);
                // The listfiles request returns a JSON array of names. A body of "null" would
                // leave data null.
                var data = JsonConvert.DeserializeObject<string[]>(getFilesClient.DownloadString($"http://{Address}:{Port}/api/list/?type=listfiles"));
                if (data.Length > 0)
                {
                    foreach (string fileName in data)
                    {
                        if (IsDownloadableFile(fileName))
                        {
                            // The size is 0 because the list gives names only.
                            files.Add(new RemoteFile(fileName, 0));
                        }
                    }
                }
            }
            return files;
        }

        public override byte[] DownloadFile(RemoteFile file)
        {
            using (var downloadFileClient = new WebClient())
            {
                downloadFileClient.Headers.Add("key", Key);
                // The name is URL-encoded so characters such as spaces or "&" survive in the query
                // string.
                var data = JsonConvert.DeserializeObject<GetFileResponse>(downloadFileClient.DownloadString($"http://{Address}:{Port}/api/list/?type=getfile&name={HttpUtility.UrlEncode(file.FileName)}"));
                // A body of JSON "null" deserializes to null, so the method returns null rather
                // than throwing.
                if (data != null)
                {
                    return data.GetData();
                }
            }
            return null;
        }

        public override void DeleteFile(RemoteFile file)
        {
            using (var deleteFileClient = new WebClient())
            {
                deleteFileClient.Headers.Add("key", Key);
                // UploadString sends a POST with an empty body; the response text is ignored.
                deleteFileClient.UploadString($"http://{Address}:{Port}/api/list/?type=delete&name={HttpUtility.UrlEncode(file.FileName)}", "");
            }
        }

        public override string GetTerminalSpecificSerialNumber()
        {
            using (var getListClient = new WebClient())
            {
                getListClient.Headers.Add("key", Key);
                // The display request returns a JSON array; the value used is at index 6.
                var data = JsonConvert.DeserializeObject<string[]>(getListClient.DownloadString($"http://{Address}:{Port}/api/list/?type=display"));
                // Fewer than seven entries gives a null serial number.
                if (data.Length >= 7)
                {
                    return GetSerialNumberFromMacAddress(data[6]);
                }
            }
            return null;
        }

        public override bool IsDownloadableFile(string fileName)
        {
            // Because && binds tighter than ||, each prefix is paired with its own extension, and
            // both checks ignore case. "c_abc.ddd" and "RFID01.csv" pass; "C_abc.csv" and
            // "RFID01.ddd" fail.
            if (fileName.StartsWith("C_", StringComparison.OrdinalIgnoreCase) && string.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0 ||
                fileName.StartsWith("M_", StringComparison.OrdinalIgnoreCase) && string.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0 ||
                (fileName.StartsWith("RFID", StringComparison.OrdinalIgnoreCase) && string.Compare(Path.GetExtension(fileName), ".CSV", StringComparison.OrdinalIgnoreCase) == 0))
            {
                return true;
            }
            return false;
        }

    }
}
