/*
 * Lists, downloads and deletes files on an FTP server described by address, port, directory,
 * credentials and an SSL flag. Uri joins these into a base URL that always ends in a slash, so
 * DownloadFile and DeleteFile can append a file name from GetFiles directly. Every request is
 * built anew with KeepAlive off and EnableSsl taken from Encryption, so calls share no connection
 * and can run in any order. The password is kept only encrypted and is decrypted on each read of
 * Password.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace DRARERO.FileTransferService.Configuration
{
    /// <summary>
    /// repräsentiert einen FTP-Server in der Konfiguration
    /// </summary>
    public class FtpServer
    {
        #region properties

        /// <summary>
        /// Name des Servers
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Addresse des Servers
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Port des Servers
        /// </summary>
        public ushort Port { get; set; }

        /// <summary>
        /// Verschlüsselung des Servers
        /// </summary>
        public bool Encryption { get; set; }

        /// <summary>
        /// Verzeichnis auf dem FTP-Server
        /// </summary>
        public string Directory { get; set; }

        /// <summary>
        /// Benutzername
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// verschlüsseltes Passwort des Servers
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
                try
                {
                    // Null or non-Base64 stored text becomes null; decryption failures in
                    // Aes128.Decode pass through.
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

        public int? Customer { get; set; }

        public string OrganizationalUnitName { get; set; }

        /// <summary>
        /// liefert die Uri-Bezeichnung des Servers
        /// </summary>
        public string Uri
        {
            get
            {
                var uri = string.Format("ftp://{0}:{1}", Address, Port);
                if (!string.IsNullOrEmpty(Directory))
                {
                    // Adds the slash between port and directory only when Directory does not
                    // already start with one.
                    if (!Directory.StartsWith("/"))
                    {
                        uri += "/";
                    }
                    uri += Directory;
                }
                // The trailing slash lets callers append a bare file name; without it "in" plus
                // "C_x.DDD" would read "inC_x.DDD".
                if (!uri.EndsWith("/"))
                {
                    uri += "/";
                }
                return uri;
            }
        }
        #endregion

        #region constructors

        /// <summary>
        /// setzt ein paar properties auf default Werte
        /// </summary>
        public FtpServer()
        {
            // Default FTP control port; the other properties stay null or false until configured.
            Port = 21;
        }

        #endregion

        #region public methods

        /// <summary>
        /// liefert alle DDD-Dateien auf dem FTP-Server zurück
        /// </summary>
        /// <returns>
        /// Liste mit allen DDD-Dateien auf dem FTP-Server
        /// </returns>
        public IList<RemoteFile> GetFiles()
        {
            var result = new List<RemoteFile>();
            var uri = Uri;

            var ftpWebRequest = (FtpWebRequest)WebRequest.Create(uri);
            // Both must be non-null; Password is null when nothing or invalid text is stored, and
            // then the request logs in anonymously.
            if ((User != null) && (Password != null))
            {
                ftpWebRequest.Credentials = new NetworkCredential(User, Password);
            }
            // NLST returns names only, so every RemoteFile below gets size 0.
            ftpWebRequest.Method = WebRequestMethods.Ftp.ListDirectory;
            ftpWebRequest.KeepAlive = false;
            // Encryption switches on TLS for both the control and the data connection of this
            // request.
            ftpWebRequest.EnableSsl = Encryption;
            using (var response = ftpWebRequest.GetResponse())
            using (var responseStream = response.GetResponseStream())
            {
                if (responseStream != null)
                {
                    // The listing is decoded as UTF-8, unlike DtcoTerminal, which uses ISO-8859-1.
                    var streamReader = new StreamReader(responseStream, Encoding.UTF8);
                    var tempFileName = streamReader.ReadLine();
                    while (tempFileName != null)
                    {
                        var fileName = Path.GetFileName(tempFileName);
                        // Keeps "C_", "M_" and "ERR_" names with ".DDD", "RFID_" names with
                        // ".CSV", and any name ending in ".ESM", all ignoring case; "err_1.ddd"
                        // passes, "X_1.DDD" does not.
                        if ((fileName.StartsWith("C_", StringComparison.OrdinalIgnoreCase)
                                && (String.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) ==
                                    0))
                            || (fileName.StartsWith("M_", StringComparison.OrdinalIgnoreCase)
                                && (String.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) ==
                                    0))
                            || (fileName.StartsWith("ERR_", StringComparison.OrdinalIgnoreCase)
                                && (String.Compare(Path.GetExtension(fileName), ".DDD", StringComparison.OrdinalIgnoreCase) ==
                                    0))
                            || (fileName.StartsWith("RFID_", StringComparison.OrdinalIgnoreCase)
                                && (String.Compare(Path.GetExtension(fileName), ".CSV", StringComparison.OrdinalIgnoreCase) ==
                                    0))
                            || (String.Compare(Path.GetExtension(fileName), ".ESM", StringComparison.OrdinalIgnoreCase) ==
                                    0))
                        {
                        
                            // Stores the bare name, which DownloadFile and DeleteFile append to
                            // Uri.
                            result.Add(new RemoteFile(fileName, 0));
                        }
                        tempFileName = streamReader.ReadLine();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// lädt eine Datei vom FTP-Server und liefert den Inhalt als Byte-Array zurück
        /// </summary>
        /// <param name="file">Name der zu ladenden Datei</param>
        /// <returns>Inhalt der geladenen Datei als Byte-Array</returns>
        public byte[] DownloadFile(RemoteFile file)
        {
            var uri = Uri + file.FileName;

            var ftpWebRequest = (FtpWebRequest) WebRequest.Create(uri);
            if ((User != null) && (Password != null))
            {
                ftpWebRequest.Credentials = new NetworkCredential(User, Password);
            }
            ftpWebRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            ftpWebRequest.KeepAlive = false;
            ftpWebRequest.EnableSsl = Encryption;
            // Binary transfer, so the file bytes are not altered by line-ending conversion.
            ftpWebRequest.UseBinary = true;
            using (var response = ftpWebRequest.GetResponse())
            using (var responseStream = response.GetResponseStream())
            {
                if (responseStream != null)
                {
                    const int bufferLength = 1024;
                    var buffer = new byte[bufferLength];
                    var outputStream = new MemoryStream();
                    // Reads 1024-byte chunks until Read returns 0 at the end of the stream.
                    var bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                    while (bytesRead > 0)
                    {
                        outputStream.Write(buffer, 0, bytesRead);
                        bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                    }
                    return outputStream.ToArray();
                }
                // Reached only when the response has no stream; callers must allow a null result.
                return null;
            }
        }

        /// <summary>
        /// löscht die übergebene Datei
        /// </summary>
        /// <param name="file">Name der zu löschenden Datei</param>
        public void DeleteFile(RemoteFile file)
        {
            var uri = Uri + file.FileName;

            var ftpWebRequest = (FtpWebRequest) WebRequest.Create(uri);
            if ((User != null) && (Password != null))
            {
                ftpWebRequest.Credentials = new NetworkCredential(User, Password);
            }
            ftpWebRequest.Method = WebRequestMethods.Ftp.DeleteFile;
            ftpWebRequest.KeepAlive = false;
            ftpWebRequest.EnableSsl = Encryption;
            // GetResponse performs the delete and throws a WebException if the server refuses; the
            // using block only disposes the response.
            using (ftpWebRequest.GetResponse())
            {}
        }
        #endregion
    }
}
