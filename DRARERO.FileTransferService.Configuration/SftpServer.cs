/*
 * Lists, downloads and deletes files on an SFTP server through SSH.NET's SftpClient, using
 * password login. Each public method creates its own client, connects, does one operation and
 * disposes the client, so no connection outlives a call and calls may come in any order. GetFiles
 * returns names relative to Directory along with real sizes, and DownloadFile and DeleteFile
 * rebuild the full path from Directory and that name.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Renci.SshNet;

namespace DRARERO.FileTransferService.Configuration
{
    /// <summary>
    /// repräsentiert einen SFTP-Server in der Konfiguration
    /// </summary>
    public class SftpServer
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
        /// Verzeichnis auf dem SFTP-Server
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

        #endregion

        #region constructors

        /// <summary>
        /// setzt ein paar properties auf default Werte
        /// </summary>
        public SftpServer()
        {
            // Default SSH port; the other properties stay null until configured.
            Port = 22;
        }

        #endregion

        #region public methods

        /// <summary>
        /// liefert alle DDD-Dateien auf dem SFTP-Server zurück
        /// </summary>
        /// <returns>
        /// Liste mit allen DDD-Dateien auf dem SFTP-Server
        /// </returns>
        public IList<RemoteFile> GetFiles()
        {
            var result = new List<RemoteFile>();
            // Password is decrypted anew here, and a fresh connection is opened for this one
            // listing.
            using (var sftpClient = new SftpClient(Address, Port, User, Password))
            {
                sftpClient.Connect();
                // A null Directory is passed as an empty path, the same path DownloadFile and
                // DeleteFile use when Directory is empty.
                var files = sftpClient.ListDirectory(Directory ?? "");
                // Only regular files pass, so subdirectories, links and the "." and ".." entries
                // are dropped before the name filter.
                foreach (var sftpFile in files.Where(sftpFile => sftpFile.IsRegularFile))
                {
                    var fileName = sftpFile.Name;
                    // Same filter as FtpServer.GetFiles: "C_", "M_" and "ERR_" with ".DDD",
                    // "RFID_" with ".CSV", or any ".ESM", all ignoring case.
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
                        // Unlike in the FTP listings, the size comes from the server's file
                        // attributes.
                        result.Add(new RemoteFile(fileName, sftpFile.Length));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// lädt eine Datei vom SFTP-Server und liefert den Inhalt als Byte-Array zurück
        /// </summary>
        /// <param name="file">Name der zu ladenden Datei</param>
        /// <returns>Inhalt der geladenen Datei als Byte-Array</returns>
        public byte[] DownloadFile(RemoteFile file)
        {
            using (var sftpClient = new SftpClient(Address, Port, User, Password))
            {
                sftpClient.Connect();
                using (var outputStream = new MemoryStream())
                {
                    // Example: Directory "in" and file "C_x.DDD" give "in/C_x.DDD"; an empty
                    // Directory gives just "C_x.DDD".
                    sftpClient.DownloadFile((string.IsNullOrEmpty(Directory) ? "" : Directory + "/") + file.FileName, outputStream);
                    // The whole file is held in memory before it is returned.
                    return outputStream.ToArray();
                }
            }
        }


        /// <summary>
        /// löscht die übergebene Datei
        /// </summary>
        /// <param name="file">Name der zu löschenden Datei</param>
        public void DeleteFile(RemoteFile file)
        {
            using (var sftpClient = new SftpClient(Address, Port, User, Password))
            {
                sftpClient.Connect();
                // The path is built the same way as in DownloadFile; SSH.NET throws if the file
                // cannot be removed.
                sftpClient.DeleteFile((string.IsNullOrEmpty(Directory) ? "" : Directory + "/") + file.FileName);
            }
        }
        #endregion
    }
}
