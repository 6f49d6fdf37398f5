/*
 * Fetches files from a Ubinam web account into the local archive folder as container files and
 * forwards queued .ZAC files from that folder, either by copying them to a configured path or by
 * uploading them through a SOAP web service. It also deletes archived .AAA files older than a
 * configured number of days and runs the import for each configured FTP server. Every method
 * checks FileTransferServiceWorkerThreadStop before starting, and most check it again inside their
 * loops, so a stopping service leaves early. The Ubinam import moves the account's FileIndex
 * forward and saves the configuration, so the next run asks the server only for files after that
 * index. Errors go to the event log and end the current item or step rather than the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web;
using DRARERO.FileTransferService.Configuration;
using Newtonsoft.Json;
using DRARERO.FileTransferService.Core.Enums;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using ServiceConfiguration = DRARERO.FileTransferService.Configuration.ServiceConfiguration;
using FileTransferWebServiceSoap = DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap;
using FileTransferWebServiceSoapClient = DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoapClient;
using SessionToken = DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken;
using SessionStatus = DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionStatus;

namespace DRARERO.FileTransferService
{
    internal partial class FileTransferService : ServiceBase
    {
        /// <summary>
        /// Logs in with JSON credentials, keeps the JSESSIONID cookie, asks how many files exist
        /// after the stored FileIndex, then downloads them. Each file is wrapped by
        /// CreateContainerFile and written under a free name in the archive folder. The index of
        /// the last file written is then saved.
        /// </summary>
        private void ImportUbinamFiles(UbinamAccount ubinamAccount)
        {
            if (this.FileTransferServiceWorkerThreadStop)
                return;

            // Stays null unless a Set-Cookie segment starting with JSESSIONID is found. The whole
            // segment, for example "JSESSIONID=abc", is later sent back as the Cookie header.
            string sessionId = null;

            using (var webClient = new WebClient())
            {
                int fileCount;

                try
                {
                    webClient.Headers.Add("Content-Type", "application/json");
                    // UploadString sends the body as a POST. The response body is ignored, and
                    // only the response headers are read for the session cookie.
                    webClient.UploadString(ConfigurationManager.AppSettings["UbinamUrl"] + "/v3/za/login", JsonConvert.SerializeObject(new { username = ubinamAccount.User, password = ubinamAccount.Password, apptype = ubinamAccount.AppType }));
                    if (webClient.ResponseHeaders["Set-Cookie"] != null)
                    {
                        // Splitting on "; " breaks a header such as "JSESSIONID=abc; Path=/" into
                        // "JSESSIONID=abc" and "Path=/". The first segment that starts with
                        // JSESSIONID, in any letter case, is kept.
                        foreach (string cookie in webClient.ResponseHeaders["Set-Cookie"].Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (cookie.StartsWith("JSESSIONID", StringComparison.OrdinalIgnoreCase))
                            {
                                sessionId = cookie;
                                break;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    this.EventLog.WriteEntry(String.Format("Fehler bei der Anmeldung von Ubinam-Konto \"{0}\":\n{1}", ubinamAccount.User, e.Message), EventLogEntryType.Error);
                    return;
                }

                // A login that returns no session cookie also ends the run, because the file
                // requests below would have no session to send.
                if (sessionId == null)
                {
                    this.EventLog.WriteEntry(String.Format("Fehler bei der Anmeldung von Ubinam-Konto \"{0}\":\nEs wurde keine Session-ID übertragen", ubinamAccount.User), EventLogEntryType.Error);
                    return;
                }
                // This single Cookie header is carried on both downloads that follow.
                webClient.Headers.Add(HttpRequestHeader.Cookie, sessionId);

                try
                {
                    // The stored FileIndex is formatted with the invariant culture and put into
                    // the path. Only the count property of the reply is used. If count is missing,
                    // the cast throws and the catch below ends the run.
                    dynamic fileHeaders = JsonConvert.DeserializeObject(webClient.DownloadString(String.Format(ConfigurationManager.AppSettings["UbinamUrl"] + "/v3/za/ddd/fileheader/{0}", ubinamAccount.FileIndex.ToString(CultureInfo.InvariantCulture))));
                    fileCount = (int)fileHeaders.count;
                }
                catch (Exception e)
                {
                    this.EventLog.WriteEntry(String.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom Ubinam-Konto \"{0}\":\n{1}", ubinamAccount.User, e.Message), EventLogEntryType.Error);
                    return;
                }
                // Starts at the stored index and moves only after a file has been written, so it
                // marks the last file that is safely on disk.
                int lastFileIndex = ubinamAccount.FileIndex;
                // A count of zero or less skips the download entirely and leaves the index as it
                // is.
                if (fileCount > 0)
                {
                    this.EventLog.WriteEntry(String.Format("Im Ubinam-Konto \"{0}\" ist / sind {1} Datei(en) zum Abruf vorhanden.", ubinamAccount.User, fileCount.ToString(CultureInfo.InvariantCulture)), EventLogEntryType.Information);

                    try
                    {
                        // The same FileIndex is sent again. The loop follows the files array in
                        // the reply, not the count read above.
                        dynamic files = JsonConvert.DeserializeObject(webClient.DownloadString(String.Format(ConfigurationManager.AppSettings["UbinamUrl"] + "/v3/za/ddd/file/{0}", ubinamAccount.FileIndex.ToString(CultureInfo.InvariantCulture))));
                        foreach (var file in files.files)
                        {
                            // Checked per file so shutdown does not wait for the rest of the
                            // batch; the index of the files saved so far is still stored below.
                            if (this.FileTransferServiceWorkerThreadStop)
                                break;

                            string fileName = file.fileName;

                            // The customer prefix is added only when a customer is set and the
                            // receiver is Original. For example, Customer 42 and "a.ddd" give
                            // "0042_a.ddd". A customer of 12345 keeps all five digits:
                            // "12345_a.ddd".
                            if (ubinamAccount.Customer != null && this.ServiceConfiguration.FileReceiver == FileReceiverType.Original)
                            {
                                fileName = String.Format("{0:0000}_{1}", ubinamAccount.Customer.Value, fileName);
                            }

                            string containerFileName;
                            byte[] containerFileData;
                            // fileData is decoded from Base64 before it is wrapped. Malformed data
                            // throws here and ends the batch through the outer catch. The
                            // container's name and bytes come back through the out parameters.
                            this.CreateContainerFile(this.SerialNumber, Environment.MachineName, GetNormalizedFileName(fileName), Convert.FromBase64String((string)file.fileData), out containerFileName, out containerFileData, ModuleNumberExternalRemoteDownloadApiImport, ubinamAccount.OrganizationalUnitName);

                            string archiveFilePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(this.ServiceName), containerFileName);
                            // The counter makes the archive name unique. If the container name is
                            // taken, "(1)", then "(2)", and so on, is put before the extension
                            // until no file exists at the path.
                            int counter = 1;
                            while (File.Exists(archiveFilePath))
                            {
                                archiveFilePath = String.Format("{0}{1}({2}){3}",
                                    ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(this.ServiceName),
                                    Path.GetFileNameWithoutExtension(containerFileName),
                                    counter,
                                    Path.GetExtension(containerFileName));
                                counter++;
                            }

                            try
                            {
                                File.WriteAllBytes(archiveFilePath, containerFileData);
                            }
                            catch (Exception e)
                            {
                                this.EventLog.WriteEntry(String.Format("Fehler beim Speichern der vom Ubinam-Konto \"{0}\" abgerufenen Datei \"{1}\" im Archiv unter \"{2}\":\n{3}", ubinamAccount.User, (string)file.fileName, archiveFilePath, e.Message), EventLogEntryType.Error);
                                // A failed write ends the batch, so lastFileIndex stays before
                                // this file and it is fetched again in the next run.
                                break;
                            }

                            // The server's idx of this file is recorded, not a loop count. A later
                            // run then resumes after this file.
                            lastFileIndex = (int)file.idx;
                            this.EventLog.WriteEntry(String.Format("Die Datei \"{0}\" wurde erfolgreich vom Ubinam-Konto \"{1}\" abgerufen und im Archiv unter \"{2}\" gespeichert.", (string)file.fileName, ubinamAccount.User, archiveFilePath), EventLogEntryType.Information);
                        }

                        // FileIndex is saved only when at least one file was archived in this run.
                        // Any exception outside the inner write block jumps to the outer catch
                        // (for example bad Base64 data, or a missing idx or fileName), and the
                        // stored index stays unchanged.
                        if (lastFileIndex > ubinamAccount.FileIndex)
                        {
                            ubinamAccount.FileIndex = lastFileIndex;
                            // Saves the whole service configuration so that the new index survives
                            // a restart.
                            this.ServiceConfiguration.SaveConfiguration(this.ServiceName);
                        }
                    }
                    catch (Exception e)
                    {
                        // This catch covers the list download, the decoding and the container
                        // step. Files already written in this run stay in the archive while the
                        // stored index is unchanged, so the next run requests them again and the
                        // collision loop gives them suffixed names.
                        this.EventLog.WriteEntry(String.Format("Fehler beim Abrufen der zu übertragenden Dateien vom Ubinam-Konto \"{0}\":\n{1}", ubinamAccount.User, e.Message), EventLogEntryType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Removes archived .AAA files whose last write time is more than DeleteInterval days in
        /// the past. An interval of zero or less turns the cleanup off. For example, with an
        /// interval of 30, a file last written 31 days ago is deleted and one written 29 days ago
        /// is kept.
        /// </summary>
        private void DeleteTransferredFiles()
        {
            if (this.FileTransferServiceWorkerThreadStop)
                return;

            if (this.ServiceConfiguration.DeleteInterval > 0)
            {
                // Only the top level of the archive folder is searched, and only for the .AAA
                // pattern. Files still waiting as .ZAC are never aged out here.
                List<string> archiveFileFullPathList = Directory.GetFiles(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(this.ServiceName), "*.AAA", SearchOption.TopDirectoryOnly).ToList();
                List<string> archiveFileFullPathRemoveList = new List<string>();
                foreach (string archiveFileFullPath in archiveFileFullPathList)
                {
                    // The cutoff is recomputed for each file from local time and compared with the
                    // local last write time.
                    if (File.GetLastWriteTime(archiveFileFullPath) < DateTime.Now.AddDays(-this.ServiceConfiguration.DeleteInterval))
                    {
                        archiveFileFullPathRemoveList.Add(archiveFileFullPath);
                    }
                }
                // Candidates are collected first and deleted in a second pass. The stop flag is
                // checked only in this pass, before each delete.
                foreach (string archiveFileFullPathToDelete in archiveFileFullPathRemoveList)
                {
                    if (this.FileTransferServiceWorkerThreadStop)
                    {
                        return;
                    }
                    try
                    {
                        File.Delete(archiveFileFullPathToDelete);
                    }
                    catch (Exception e)
                    {
                        this.EventLog.WriteEntry(String.Format("Fehler bei beim Löschen der übertragenen Datei \"{0}\" aus dem Archiv:\n{1}", archiveFileFullPathToDelete, e.Message), EventLogEntryType.Error);
                        // A file that cannot be deleted is logged and skipped, so the rest of the
                        // list is still processed. That file is tried again in a later run.
                        continue;
                    }

                    this.EventLog.WriteEntry(String.Format("Die übertragene Datei \"{0}\" wurde nach {1} Tagen erfolgreich aus dem Archiv gelöscht.", archiveFileFullPathToDelete, this.ServiceConfiguration.DeleteInterval), EventLogEntryType.Information);
                }
            }
        }

        /// <summary>
        /// Forwards every .ZAC file in the archive folder. Original copies the files to
        /// ArchivePath, and Web uploads them through the SOAP client. After a successful transfer,
        /// each file is passed to MoveToArchiveFile with ".AAA". Any other receiver type only logs
        /// the count.
        /// </summary>
        private void TransferArchiveFiles()
        {
            if (this.FileTransferServiceWorkerThreadStop)
                return;

            // The list is taken once, and both branches work on this same list.
            string[] zacFileFullPathList = Directory.GetFiles(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(this.ServiceName), "*.ZAC", SearchOption.TopDirectoryOnly);
            if (zacFileFullPathList.Length > 0)
            {
                this.EventLog.WriteEntry("Im Archiv ist / sind " + zacFileFullPathList.Length.ToString(CultureInfo.InvariantCulture) + " Datei(en) zur Übertragung auf den Server vorhanden.", EventLogEntryType.Information);

                if (this.ServiceConfiguration.FileReceiver == FileReceiverType.Original)
                {
                    foreach (string zacFileFullPath in zacFileFullPathList)
                    {
                        if (this.FileTransferServiceWorkerThreadStop)
                            return;

                        try
                        {
                            // Keeps the original file name in ArchivePath. If "a.ZAC" already
                            // exists there, "a(1).ZAC" is tried, then "a(2).ZAC", and so on.
                            string targetFilePath = Path.Combine(this.ServiceConfiguration.ArchivePath, Path.GetFileName(zacFileFullPath));
                            int counter = 1;
                            while (File.Exists(targetFilePath))
                            {
                                targetFilePath = Path.Combine(this.ServiceConfiguration.ArchivePath, String.Format("{0}({1}){2}", Path.GetFileNameWithoutExtension(zacFileFullPath), counter, Path.GetExtension(zacFileFullPath)));
                                counter++;
                            }
                            // Copy does not overwrite, and the source stays in place until
                            // MoveToArchiveFile handles it below.
                            File.Copy(zacFileFullPath, targetFilePath);
                        }
                        catch (Exception e)
                        {
                            this.EventLog.WriteEntry(String.Format("Fehler bei der Übertragung der Datei \"{0}\" zum Server:\n{1}", zacFileFullPath, e.Message), EventLogEntryType.Error);
                            // A failed copy leaves the .ZAC file where it is, so the next run
                            // picks it up again.
                            continue;
                        }

                        string archiveFileFullPath = null;
                        try
                        {
                            archiveFileFullPath = this.MoveToArchiveFile(zacFileFullPath, ".AAA");
                        }
                        catch (Exception e)
                        {
                            // archiveFileFullPath is still null in this message when
                            // MoveToArchiveFile throws, because the assignment never happened. The
                            // file has already been copied but stays a .ZAC, so the next run
                            // copies it again under a suffixed name.
                            this.EventLog.WriteEntry(String.Format("Fehler beim Speichern der zum Server übertragenen Datei \"{0}\" im Archiv unter \"{1}\":\n{2}", zacFileFullPath, archiveFileFullPath, e.Message), EventLogEntryType.Error);
                            continue;
                        }

                        this.EventLog.WriteEntry(String.Format("Die Datei \"{0}\" wurde erfolgreich zum Server übertragen.", zacFileFullPath), EventLogEntryType.Information);
                    }
                }

                if (this.ServiceConfiguration.FileReceiver == FileReceiverType.Web)
                {
                    // The using block disposes the client whether or not it opened or logged in.
                    using (FileTransferWebServiceSoapClient fileTransferWebServiceSoapClient = this.GetConfiguredFileTransferWebServiceSoapClient())
                    {
                        try
                        {
                            // An Open failure is only logged. The State check below then skips the
                            // login, the transfers and the Close.
                            fileTransferWebServiceSoapClient.Open();
                        }
                        catch (Exception e)
                        {
                            this.EventLog.WriteEntry(String.Format("Fehler beim Öffnen der Verbindung zum Server \"{0}\":\n{1}", fileTransferWebServiceSoapClient.Endpoint.Address, e.Message), EventLogEntryType.Error);
                        }

                        if (fileTransferWebServiceSoapClient.State == CommunicationState.Opened)
                        {
                            SessionToken sessionToken = null;
                            try
                            {
                                // A Login that throws leaves the token null, so nothing is sent.
                                sessionToken = fileTransferWebServiceSoapClient.Login(this.ServiceConfiguration.WebService.Customer, this.ServiceConfiguration.WebService.User, this.ServiceConfiguration.WebService.Password);
                            }
                            catch (Exception e)
                            {
                                this.EventLog.WriteEntry(String.Format("Fehler bei der Anmeldung am Server:\n{0}", e.Message), EventLogEntryType.Error);
                            }
                            if (sessionToken != null)
                            {
                                // Any status other than Authenticated is written to the log with
                                // its value, and no file is sent.
                                if (sessionToken.SessionStatus == SessionStatus.Authenticated)
                                {
                                    foreach (string zacFileFullPath in zacFileFullPathList)
                                    {
                                        string zacFileName = Path.GetFileName(zacFileFullPath);
                                        try
                                        {
                                            // The whole file is read into memory and sent in one
                                            // call together with the session token.
                                            byte[] zacFileData = File.ReadAllBytes(zacFileFullPath);
                                            fileTransferWebServiceSoapClient.TransferFile(sessionToken, zacFileName, zacFileData);
                                        }
                                        catch (Exception e)
                                        {
                                            this.EventLog.WriteEntry(String.Format("Fehler bei der Übertragung der Datei \"{0}\" zum Server:\n{1}", zacFileFullPath, e.Message), EventLogEntryType.Error);
                                            // A failed read or upload leaves the file as a .ZAC
                                            // for the next run and moves on to the next file.
                                            continue;
                                        }

                                        string archiveFileFullPath = null;
                                        try
                                        {
                                            archiveFileFullPath = this.MoveToArchiveFile(zacFileFullPath, ".AAA");
                                        }
                                        catch (Exception e)
                                        {
                                            this.EventLog.WriteEntry(String.Format("Fehler beim Speichern der zum Server übertragenen Datei \"{0}\" im Archiv unter \"{1}\":\n{2}", zacFileFullPath, archiveFileFullPath, e.Message), EventLogEntryType.Error);
                                            continue;
                                        }

                                        this.EventLog.WriteEntry(String.Format("Die Datei \"{0}\" wurde erfolgreich zum Server übertragen.", zacFileFullPath), EventLogEntryType.Information);
                                    }
                                }
                                else
                                {
                                    this.EventLog.WriteEntry(String.Format("Fehler bei der Anmeldung am Server:\n{0}", sessionToken.SessionStatus), EventLogEntryType.Error);
                                }
                            }
                            // Close is attempted whenever the connection opened, including when
                            // login failed or returned an unauthenticated status.
                            try
                            {
                                fileTransferWebServiceSoapClient.Close();
                            }
                            catch (Exception e)
                            {
                                this.EventLog.WriteEntry(String.Format("Fehler beim Schließen der Verbindung zum Server \"{0}\":\n{1}", fileTransferWebServiceSoapClient.Endpoint.Address, e.Message), EventLogEntryType.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the per-server import overload for each configured FTP server in turn, checking the
        /// stop flag before each one.
        /// </summary>
        private void ImportFtpServerFiles()
        {
            if (this.FileTransferServiceWorkerThreadStop)
                return;

            // A single catch wraps the whole loop, so an exception from one server ends the
            // remaining servers for this run.
            try
            {
                foreach (FtpServer ftpServer in this.ServiceConfiguration.FtpServers)
                {
                    if (this.FileTransferServiceWorkerThreadStop)
                        return;
                    this.ImportFtpServerFiles(ftpServer);
                }
            }
            catch (Exception e)
            {
                // The whole exception is formatted, not only its message, so the log entry carries
                // the type and stack trace.
                this.EventLog.WriteEntry(String.Format("Beim Import von FTP-Servern ist ein unbekannter Fehler aufgetreten: {0}", e), EventLogEntryType.Error);
            }
        }
    }
}
