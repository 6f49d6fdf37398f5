/*
 * Reads files from a terminal over FTP and fetches its serial number over HTTP, using the Address
 * and Port inherited from Terminal. GetFiles lists a directory and keeps the names that pass
 * IsDownloadableFile, and DownloadFile and DeleteFile then act on those RemoteFile entries by
 * name. Each call builds its own request with KeepAlive off, so Open and Close have nothing to do
 * and calls can come in any order. Credentials come from Password, which decrypts the stored
 * Base64 field on every read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace DRARERO.FileTransferService.Configuration
{
    /// <summary>
    /// Repräsentiert einen DTCO-Terminal in der Konfiguration
    /// </summary>
    public class DtcoTerminal : Terminal
    {
        #region properties

        public string User { get; set; }

        /// <summary>
        /// Encrypted Base64 form of the password; the constructor fills it through the Password
        /// setter.
        /// </summary>
        public string PasswordAsAes128EncodedBase64String;

        /// <summary>
        /// get-/ seter Methode der Passworteigenschaft
        /// die Setter methode verschlüsselt das Passwort. Die Getter-Methode liefert das entschlüsselte Passwort zurück.
        /// </summary>
        public string Password
        {
            get
            {
                byte[] decodedBytes;
                // A null or non-Base64 stored value yields null here; decryption errors from
                // Aes128.Decode still propagate.
                try
                {
                    decodedBytes = Convert.FromBase64String(PasswordAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    decodedBytes = null;
                }
                return decodedBytes != null ? Aes128.Decode(decodedBytes) : null;
            }
            set { PasswordAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value)); }
        }

        public ushort HttpPort { get; set; }

        #endregion

        #region constructors

        public DtcoTerminal()
        {
            User = "";
            Password = "";
            // FTP control port used by every FTP URI below; HttpPort serves only the serial-number
            // request.
            Port = 21;
            HttpPort = 80;
        }

        #endregion

        #region public methods

        /// <summary>
        /// öffnet den Terminal
        /// wird im DtcoTerminal nicht verwendet
        /// </summary>
        public override void Open()
        {
        }

        /// <summary>
        /// schließt den Terminal
        /// wird im DtcoTerminal nicht verwendet
        /// </summary>
        public override void Close()
        {
        }

        public override void SetTime()
        {}

        public override IList<RemoteFile> GetFiles(string directory = null)
        {
            var result = new List<RemoteFile>();
            var uri = string.Format("ftp://{0}:{1}", Address, Port);
            if (directory != null)
            {
                uri += "/" + directory;
            }

            var ftpWebRequest = (FtpWebRequest)WebRequest.Create(uri);
            // Credentials are attached only when both values are non-null; otherwise FtpWebRequest
            // logs in anonymously.
            if ((User != null) && (Password != null))
            {
                ftpWebRequest.Credentials = new NetworkCredential(User, Password);
            }
            // ListDirectory sends NLST, which returns names only, so sizes are unknown and
            // recorded as 0 below.
            ftpWebRequest.Method = WebRequestMethods.Ftp.ListDirectory;
            // Closes the control connection after the response instead of reusing it, so no
            // connection state carries over between calls.
            ftpWebRequest.KeepAlive = false;
            using (var response = ftpWebRequest.GetResponse())
            using (var responseStream = response.GetResponseStream())
            {
                if (responseStream != null)
                {
                    // The listing is decoded as ISO-8859-1, so each byte maps to exactly one
                    // character.
                    var streamReader = new StreamReader(responseStream, Encoding.GetEncoding("ISO-8859-1"));
                    var tempFileName = streamReader.ReadLine();
                    while (tempFileName != null)
                    {
                        // Strips any path the server puts before a name so the filter sees the
                        // bare file name.
                        var fileName = Path.GetFileName(tempFileName);
                        if (IsDownloadableFile(fileName))
                        {
                            result.Add(new RemoteFile(directory + fileName, 0));
                        }
                        tempFileName = streamReader.ReadLine();
                    }
                }
            }
            return result;
        }

        public override byte[] DownloadFile(RemoteFile file)
        {
            // FileName is appended as the path after the port, so it must be the name as produced
            // by GetFiles.
            var ftpWebRequest = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}:{1}/{2}", Address, Port, file.FileName));
            if ((User != null) && (Password != null))
            {
                ftpWebRequest.Credentials = new NetworkCredential(User, Password);
            }
            ftpWebRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            ftpWebRequest.KeepAlive = false;
            // Binary mode keeps the bytes unchanged; ASCII mode could rewrite line endings.
            ftpWebRequest.UseBinary = true;
            using (var response = ftpWebRequest.GetResponse())
            using (var responseStream = response.GetResponseStream())
            {
                if (responseStream != null)
                {
                    // Copies the response in 1024-byte chunks until Read returns 0, which marks
                    // the end of the stream.
                    var buffer = new Byte[1024];
                    var outputStream = new MemoryStream();
                    var bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                    while (bytesRead > 0)
                    {
                        outputStream.Write(buffer, 0, bytesRead);
                        bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                    }
                    return outputStream.ToArray();
                }
            }
            // Reached only when the response has no stream; callers must handle a null result.
            return null;
        }

        public override void DeleteFile(RemoteFile file)
        {
            var ftpWebRequest = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}:{1}/{2}", Address, Port, file.FileName));
            if ((User != null) && (Password != null))
            {
                ftpWebRequest.Credentials = new NetworkCredential(User, Password);
            }
            ftpWebRequest.Method = WebRequestMethods.Ftp.DeleteFile;
            ftpWebRequest.KeepAlive = false;
            // GetResponse sends the delete command and throws a WebException if the server
            // refuses; the using block only disposes the response.
            using (ftpWebRequest.GetResponse())
            {}
        }

        /// <summary>
        /// Liefert die Seriennummer des Terminals zurück
        /// </summary>
        /// <returns>Seriennummer</returns>
        public override string GetTerminalSpecificSerialNumber()
        {
            // Unlike the FTP calls, credentials are always attached here, even when User or
            // Password is null.
            var networkCredential = new NetworkCredential(User, Password);

            var httpWebRequest = (HttpWebRequest) WebRequest.Create(string.Format("http://{0}:{1}/ISAPI/Network", Address, HttpPort));
            httpWebRequest.Credentials = networkCredential;
            httpWebRequest.KeepAlive = false;
            // With no proxy the request goes straight to the terminal's address.
            httpWebRequest.Proxy = null;

            using (var response = httpWebRequest.GetResponse())
            using (var responseStream = response.GetResponseStream())
            {
                if (responseStream != null)
                {
                    var responseXml = new StreamReader(responseStream).ReadToEnd();

                    if (!string.IsNullOrEmpty(responseXml))
                    {
                        // Prefixes are tried in a fixed order, colon form before dash form for
                        // each, and the first one found wins even if a later prefix occurs earlier
                        // in the text. Matching ignores case, so upper-case hex digits also match.
                        var indexOfSerialNumberStart = responseXml.IndexOf("00:14:2d:", StringComparison.OrdinalIgnoreCase);
                        if (indexOfSerialNumberStart < 0)
                        {
                            //if not found, try other separators and find proper serial
                            indexOfSerialNumberStart = responseXml.IndexOf("00-14-2d-", StringComparison.OrdinalIgnoreCase);
                        }
                        if (indexOfSerialNumberStart < 0)
                        {
                            //if not found, try other separators and find proper serial
                            indexOfSerialNumberStart = responseXml.IndexOf("02:14:2d:", StringComparison.OrdinalIgnoreCase);
                        }
                        if (indexOfSerialNumberStart < 0)
                        {
                            //if not found, try other separators and find proper serial
                            indexOfSerialNumberStart = responseXml.IndexOf("02-14-2d-", StringComparison.OrdinalIgnoreCase);
                        }
                        if (indexOfSerialNumberStart < 0)
                        {
                            //if not found, try other separators and find proper serial
                            indexOfSerialNumberStart = responseXml.IndexOf("04:14:2d:", StringComparison.OrdinalIgnoreCase);
                        }
                        if (indexOfSerialNumberStart < 0)
                        {
                            //if not found, try other separators and find proper serial
                            indexOfSerialNumberStart = responseXml.IndexOf("04-14-2d-", StringComparison.OrdinalIgnoreCase);
                        }
                        if (indexOfSerialNumberStart < 0)
                        {
                            //if not found, try other separators and find proper serial
                            indexOfSerialNumberStart = responseXml.IndexOf("08:14:2d:", StringComparison.OrdinalIgnoreCase);
                        }
                        if (indexOfSerialNumberStart < 0)
                        {
                            //if not found, try other separators and find proper serial
                            indexOfSerialNumberStart = responseXml.IndexOf("08-14-2d-", StringComparison.OrdinalIgnoreCase);
                        }
                        // 17 characters is six two-digit groups plus five separators, the matched
                        // prefix followed by nine more characters; the text must hold the full
                        // address after the match, or Substring throws.
                        if (indexOfSerialNumberStart >= 0)
                        {
                            //found proper serial
                            return GetSerialNumberFromMacAddress(responseXml.Substring(indexOfSerialNumberStart, 17));
                        }
                    }
                }
            }
            // Returned when there is no stream, the response is empty or it contains none of the
            // prefixes.
            return null;
        }

        public override bool IsDownloadableFile(string fileName)
        {
            // Accepts, ignoring case, names that start with "C_" or "M_" and have extension
            // ".DDD", and names that start with "RFID_" and have ".CSV"; for example "c_abc.ddd"
            // passes, but "ERR_abc.DDD" and "x.ESM" do not, unlike in FtpServer's filter.
            if ((fileName.StartsWith("C_", StringComparison.OrdinalIgnoreCase)
                && (String.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0))
            || (fileName.StartsWith("M_", StringComparison.OrdinalIgnoreCase)
                && (String.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) == 0))
            || ((fileName.StartsWith("RFID_", StringComparison.OrdinalIgnoreCase)
                && (String.Compare(Path.GetExtension(fileName), ".CSV", StringComparison.OrdinalIgnoreCase) == 0))))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
