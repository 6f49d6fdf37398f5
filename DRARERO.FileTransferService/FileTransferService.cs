/*
 * Runs as a Windows service that repeatedly pulls files from many sources into an archive folder:
 * OnStart prepares folders and settings, then starts a worker thread. The worker loop reloads the
 * settings file when its last write time moves forward, runs one import round when the poll time
 * is due, and sleeps one second between passes. A round calls each import in a fixed order, then
 * the archive transfer and cleanup steps, and then sets the next poll time from the PollInterval
 * in the settings. The stop flag set by OnStop is the only signal from the service control side to
 * the worker; the imports shown check it before and between accounts. The Peltalor import fetches
 * driver card and vehicle downloads per account, wraps each one as a container file in the archive
 * folder and afterwards marks the saved ones as exported.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference;

namespace DRARERO.FileTransferService
{
    using System.ServiceProcess;

    /// <summary>
    /// Der DRARERO-Datei-Transfer-Dienst.
    /// </summary>
    internal partial class FileTransferService : ServiceBase
    {
        /// <summary>
        /// Module numbers are passed to CreateContainerFile for licensing. The Peltalor import
        /// always uses ModuleNumberExternalRemoteDownloadApiImport.
        /// </summary>
        private const uint ModuleNumberNoLicensing = 0;
        private const uint ModuleNumberTerminalFileImport = 3301;
        private const uint ModuleNumberExternalFileImport = 3302;
        private const uint ModuleNumberMobileDrivingLicenseCheckImport = 3340;
        /// <summary>
        /// This is the module number used for both Peltalor lists, the driver cards and the vehicle
        /// downloads.
        /// </summary>
        private const uint ModuleNumberExternalRemoteDownloadApiImport = 3390;

        /// <summary>
        /// This is computed once, when the instance is constructed. A null value makes OnStart
        /// throw, so the service cannot start without it.
        /// </summary>
        internal readonly string SerialNumber = GetSerialNumber();
        /// <summary>
        /// The folder of the running executable, not the current working directory. Relative
        /// locations such as TempDirectory are built from it, so they do not depend on how the
        /// process was launched.
        /// </summary>
        internal static string ApplicationDirectory => Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
        /// <summary>
        /// This folder is not created in OnStart; the Peltalor import creates it on demand before
        /// writing its temporary XML file.
        /// </summary>
        internal string TempDirectory => Path.Combine(ApplicationDirectory, "Temp");

        /// <summary>
        /// The worker thread replaces this object whole on each successful reload. The import
        /// methods read it during a round, so a reload between rounds changes accounts, receiver
        /// type and PollInterval for the next round.
        /// </summary>
        internal ServiceConfiguration ServiceConfiguration;
        internal string ServiceConfigurationFileName;
        /// <summary>
        /// This is the baseline for change detection. The worker reloads only when the file's
        /// current write time is later than this value, and it advances the value only after a
        /// reload succeeds.
        /// </summary>
        internal DateTime ServiceConfigurationLastWriteTime;
        internal string ServiceApplicationDataFolderPath;
        internal string ServiceApplicationDataArchiveFolderPath;

        /// <summary>
        /// OnStop sets this flag; nothing here clears it. The worker loop and each import method
        /// shown poll it and return early, so a stop takes effect at the next check rather than at
        /// once.
        /// </summary>
        internal bool FileTransferServiceWorkerThreadStop;
        /// <summary>
        /// Starting at MinValue makes the first pass of the worker loop run an import round
        /// immediately.
        /// </summary>
        internal DateTime FileTransferServiceWorkerNextPollTime = DateTime.MinValue;
        /// <summary>
        /// This holds the process default proxy as it was at construction. The worker later sets
        /// WebRequest.DefaultWebProxy to null at the start of each round, and this field keeps the
        /// earlier value.
        /// </summary>
        internal IWebProxy DefaultWebProxy;

        private System.ComponentModel.IContainer components;

        public FileTransferService()
        {
            InitializeComponent();

            // automatische Berücksichtigung von TLS-1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            DefaultWebProxy = WebRequest.DefaultWebProxy;
        }

        protected override void OnStart(string[] args)
        {
            foreach (var item in args)
            {
                // currently no args of interest.
            }

            // Verifizierung der Seriennr.
            if (SerialNumber == null)
            {
                throw new Exception("Fehler bei der Ermittlung der Serien-Nr. des Computers.\nDer Dienst wird beendet.");
            }

            // Both the data folder and the archive folder must exist before the worker starts,
            // because the imports write their container files into the archive folder. A creation
            // failure is rethrown with the folder path and ends the start.
            ServiceApplicationDataFolderPath = ServiceConfiguration.GetServiceApplicationDataFolderPath(ServiceName);
            if (!Directory.Exists(ServiceApplicationDataFolderPath))
            {
                try
                {
                    Directory.CreateDirectory(ServiceApplicationDataFolderPath);
                }
                catch (Exception ex)
                {
                    throw new Exception($"Das Datenverzeichnis \"{ServiceApplicationDataFolderPath}\" ist nicht vorhanden und kann nicht angelegt werden:{ex.Message}\nDer Dienst wird beendet.");
                }
            }

            ServiceApplicationDataArchiveFolderPath = ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName);
            if (!Directory.Exists(ServiceApplicationDataArchiveFolderPath))
            {
                try
                {
                    Directory.CreateDirectory(ServiceApplicationDataArchiveFolderPath);
                }
                catch (Exception ex)
                {
                    throw new Exception($"Das Archivverzeichnis \"{ServiceApplicationDataArchiveFolderPath}\" ist nicht vorhanden und kann nicht angelegt werden:{ex.Message}\nDer Dienst wird beendet.");
                }
            }

            // If no usable configuration loads, one attempt is made to create a default file,
            // followed by a second load. A null result after that ends the start, so the worker
            // never runs without settings.
            LoadServiceConfiguration();
            if (ServiceConfiguration == null)
            {
                if (ServiceConfiguration.TryCreateConfiguration(ServiceName))
                    LoadServiceConfiguration();
            }
            if (ServiceConfiguration == null)
            {
                EventLog.WriteEntry($"Fehler beim Öffnen der Konfigurationsdatei \"{ServiceConfiguration.GetServiceConfigurationFilePath(ServiceName)}\". Die Struktur der Datei ist ungültig.\nDer Dienst wird beendet.", EventLogEntryType.Error);
                // Like a missing data folder, this stops the start: the worker never runs without settings.
                throw new Exception("Der Dienst wird beendet.");
            }

            // This is recorded only after a successful load, so the worker's first comparison
            // starts from the file that is actually in use.
            ServiceConfigurationFileName = ServiceConfiguration.GetServiceConfigurationFilePath(ServiceName);
            ServiceConfigurationLastWriteTime = File.GetLastWriteTime(ServiceConfigurationFileName);

            // The worker thread is started only after the serial number, the folders and the
            // settings have been checked, and OnStart returns without waiting for it.
            FileTransferServiceWorkerThread.Start(this);
        }

        /// <summary>
        /// This only raises the flag and returns at once. The worker ends once it finishes its
        /// current step and sees the flag, at the latest after its one-second sleep.
        /// </summary>
        protected override void OnStop() => FileTransferServiceWorkerThreadStop = true;

        // ReSharper disable once UnusedMember.Global
        public bool Start(string[] args)
        {
            if (args.Length != 0)
            {
                foreach (var item in args)
                {
                    // currently no args of interest.
                }
            }

            try
            {
                OnStart(args);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
            return true;
        }

        public void Stop() => OnStop();

        private void LoadServiceConfiguration() => ServiceConfiguration = ServiceConfiguration.LoadConfiguration(ServiceName);

        /// <summary>
        /// The parameter is the service instance passed in as a plain object. Each pass checks for
        /// a changed settings file, runs a round if one is due, and sleeps for one second.
        /// </summary>
        private static void FileTransferServiceWorker(object service)
        {
            FileTransferService fileTransferService = (FileTransferService)service;
            while (!fileTransferService.FileTransferServiceWorkerThreadStop)
            {
                // GetLastWriteTime returns an early fixed date for a file that does not exist, so
                // a deleted file is never newer than the baseline and triggers no reload.
                if (fileTransferService.ServiceConfigurationLastWriteTime < File.GetLastWriteTime(fileTransferService.ServiceConfigurationFileName))
                {
                    try
                    {
                        // A file that does not load leaves the settings loaded before in place.
                        var previousServiceConfiguration = fileTransferService.ServiceConfiguration;
                        fileTransferService.LoadServiceConfiguration();
                        // The baseline is left unchanged on failure, so each later pass, about
                        // once a second, tries the reload again and logs it again until the file
                        // loads or the loop stops.
                        if (fileTransferService.ServiceConfiguration == null)
                        {
                            fileTransferService.ServiceConfiguration = previousServiceConfiguration;
                            throw new Exception("Die Struktur der Datei ist ungültig.");
                        }
                        fileTransferService.ServiceConfigurationLastWriteTime = File.GetLastWriteTime(fileTransferService.ServiceConfigurationFileName);
                    }
                    catch (Exception e)
                    {
                        fileTransferService.EventLog.WriteEntry($"Fehler beim erneuten Laden der Konfigurationsdatei \"{fileTransferService.ServiceConfigurationFileName}\":\n{e.Message}", EventLogEntryType.Error);
                    }
                }

                // The comparison uses UTC, which matches how the next poll time is set, so local
                // clock changes do not shift the schedule.
                if (fileTransferService.FileTransferServiceWorkerNextPollTime == DateTime.MinValue ||
                    DateTime.UtcNow > fileTransferService.FileTransferServiceWorkerNextPollTime)
                {
                    WebRequest.DefaultWebProxy = null;

                    // The imports run one after another on this thread, so a slow source delays
                    // all the sources after it. Only after every import has returned does the
                    // round continue with TransferArchiveFiles and DeleteTransferredFiles.
                    fileTransferService.ImportTerminalFiles();
                    fileTransferService.ImportFolderFiles();
                    fileTransferService.ImportFleetboardFiles();
                    fileTransferService.ImportLostAndFoundFiles();
                    fileTransferService.ImportFtpServerFiles();
                    fileTransferService.ImportSftpServerFiles();
                    fileTransferService.ImportTachoEasyFiles();
                    fileTransferService.ImportDrivingLicenseInspections();
                    fileTransferService.ImportManRioFiles();
                    fileTransferService.ImportVolvoFiles();
                    fileTransferService.ImportUbinamFiles();
                    fileTransferService.ImportScaniaFiles();
                    fileTransferService.ImportOmniplusOnFiles();
                    fileTransferService.ImportPeltalorFiles();

                    fileTransferService.TransferArchiveFiles();
                    fileTransferService.DeleteTransferredFiles();

                    // The interval counts from the end of the round, not its start. For example, a
                    // round that ends at 10:00 with a PollInterval of 15 minutes runs again on the
                    // first one-second pass after 10:15.
                    fileTransferService.FileTransferServiceWorkerNextPollTime = DateTime.UtcNow.Add(fileTransferService.ServiceConfiguration.PollInterval);
                }

                System.Threading.Thread.Sleep(1000);
            }
        }

        private void ImportPeltalorFiles()
        {
            if (FileTransferServiceWorkerThreadStop)
            {
                return;
            }

            try
            {
                // A failure in one account is handled inside the per-account method. An exception
                // that reaches the outer catch, such as one thrown while enumerating the accounts,
                // skips the remaining accounts until the next round.
                foreach (var peltalorAccount in ServiceConfiguration.PeltalorAccounts)
                {
                    if (FileTransferServiceWorkerThreadStop)
                    {
                        return;
                    }

                    ImportPeltalorFiles(peltalorAccount);
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry($"Beim Import von Peltalor ist ein unbekannter Fehler aufgetreten: {ex}", EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// All data is fetched first with one client. Each item is then written to the archive and
        /// its ID is collected, and a second client marks only the collected IDs as exported. An
        /// item that fails to decode or to save is therefore not reported back as exported.
        /// </summary>
        private void ImportPeltalorFiles(PeltalorAccount peltalorAccount)
        {
            if (FileTransferServiceWorkerThreadStop)
            {
                return;
            }

            try
            {
                var customerName = peltalorAccount.CustomerName;
                var username = peltalorAccount.UserName;
                var password = peltalorAccount.Password;

                List<Drivercard> drivercards = null;
                List<TachoDownload> tachoDownloads = null;

                // Both web calls share this try block. If fetching or parsing the driver cards
                // throws, GetTacho is not called, tachoDownloads stays null, and only whatever was
                // already fetched is processed.
                using (var client = new wsTPIClient("PeltalorServiceReferenceBasic"))
                {
                    try
                    {
                        // The request covers the month up to the current UTC time.
                        var xml = client.GetDrivercards(customerName, username, password, DateTime.UtcNow.AddMonths(-1), DateTime.UtcNow, TachoDrivercardExportStatus.NewDownloads); // representing "drivercards"
                        if (!Directory.Exists(TempDirectory))
                        {
                            Directory.CreateDirectory(TempDirectory);
                        }

                        // The name has a timestamp to the second and no extension. The file only
                        // buffers the returned XML so that XmlSerializer can read it back from
                        // disk.
                        var xmlTempFileName = Path.Combine(TempDirectory, $@"PeltalorXML_{DateTime.UtcNow.ToString("yyyyMMddHHmmss")}");
                        var xmlTextWriter = new System.Xml.XmlTextWriter(xmlTempFileName, Encoding.Unicode);
                        xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                        xml.WriteTo(xmlTextWriter);
                        xmlTextWriter.Close();

                        using (var xmlFileStream = new FileStream(xmlTempFileName, FileMode.Open))
                        {
                            // The root name is given explicitly because the service wraps the list
                            // in a Drivercards element. A different root name would make
                            // Deserialize throw, which the catch below logs.
                            var drivercardsSerializer = new System.Xml.Serialization.XmlSerializer(
                                typeof(List<Drivercard>),
                                new System.Xml.Serialization.XmlRootAttribute("Drivercards"));
                            drivercards = (List<Drivercard>)drivercardsSerializer.Deserialize(xmlFileStream);
                        }

                        File.Delete(xmlTempFileName);

                        tachoDownloads = client.GetTacho(customerName, username, password, "vdepot", "all", DCDCardStatus.New);
                    }
                    catch (Exception ex)
                    {
                        EventLog.WriteEntry($@"Beim Import von Peltalor-Account ""{peltalorAccount.CustomerName}"" ist ein unbekannter Fehler aufgetreten: {ex}", EventLogEntryType.Error);
                    }
                }

                var exportedDrivercardIds = new List<int>();
                if (drivercards != null && drivercards.Count > 0)
                {
                    foreach (var drivercard in drivercards)
                    {
                        string destinationFileName = null;
                        byte[] content = null;

                        try
                        {
                            // Invalid or missing Base64 throws here. Only this card is skipped and
                            // logged; it is not reported as exported.
                            content = Convert.FromBase64String(drivercard.CardImage);

                            // UploadDate is a string here and is parsed with the current culture's
                            // rules. The name takes the first letter of the last name, so a null
                            // or empty last name throws and the card is skipped.
                            var fileTimestamp = DateTime.Parse(drivercard.UploadDate);
                            destinationFileName = $@"C_{fileTimestamp:yyyyMMdd}_{fileTimestamp:HHmm}_{drivercard.LastName.Substring(0, 1)}_{drivercard.FirstName}_{drivercard.CardNr}.DDD";
                        }
                        catch (Exception ex)
                        {
                            EventLog.WriteEntry($@"Beim Import von Peltalor-Account ""{peltalorAccount.CustomerName}"" ist ein unbekannter Fehler aufgetreten: {ex}", EventLogEntryType.Error);
                            continue;
                        }
                        // The customer prefix is added only when a customer number is set and the
                        // receiver is DRARERO. The format 0000 pads 42 to "0042" and leaves 12345
                        // as "12345".
                        if (peltalorAccount.Customer.HasValue && ServiceConfiguration.FileReceiver == FileReceiverType.Original)
                        {
                            destinationFileName = $@"{peltalorAccount.Customer.Value:0000}_{destinationFileName}";
                        }

                        // Both values are set whenever the try block above completes, so this
                        // check only guards the container step.
                        if (content != null && destinationFileName != null)
                        {
                            // The container name and bytes come back through the out parameters.
                            // The archive path is built from the returned name, not from
                            // destinationFileName.
                            CreateContainerFile(SerialNumber, Environment.MachineName, GetNormalizedFileName(destinationFileName), content, out var containerFileName, out var containerData, ModuleNumberExternalRemoteDownloadApiImport, peltalorAccount.OrganizationalUnitName);

                            var filePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFileName);

                            // An existing file is never overwritten. The loop tries the base name
                            // with (1), then (2), and so on until it finds a free name, so a
                            // second X.ext becomes X(1).ext.
                            var index = 1;
                            while (File.Exists(filePath))
                            {
                                filePath = $@"{ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName)}{Path.GetFileNameWithoutExtension(containerFileName)}({index}){Path.GetExtension(containerFileName)}";
                                index++;
                            }

                            try
                            {
                                File.WriteAllBytes(filePath, containerData);
                                // The ID is recorded only after the write succeeds. This list is
                                // the only input to the marking step further down.
                                exportedDrivercardIds.Add(Convert.ToInt32(drivercard.UniqueID));
                            }
                            catch (Exception ex)
                            {
                                EventLog.WriteEntry(@"Fehler beim Speichern der vom Peltalor-Account """ + peltalorAccount.OrganizationalUnitName + @""" abgerufenen Datei """ + destinationFileName + @""" im Archiv unter """ + filePath + "\":\n" + ex.Message, EventLogEntryType.Error);
                                continue;
                            }

                            EventLog.WriteEntry(@"Die Datei """ + destinationFileName + @""" wurde erfolgreich vom Peltalor-Account """ + peltalorAccount.CustomerName + @""" abgerufen und im Archiv unter """ + filePath + @""" gespeichert.", EventLogEntryType.Information);
                        }
                    }
                }

                var exportedTachoDownloadIds = new List<int>();
                if (tachoDownloads != null && tachoDownloads.Count > 0)
                {
                    foreach (var tachoDownload in tachoDownloads)
                    {
                        string destinationFileName = null;
                        byte[] content = null;

                        try
                        {
                            // Vehicle downloads are handled like driver cards, with an M_ prefix
                            // and a different name pattern. UploadDate here is already a date
                            // value, so no parsing is needed.
                            content = Convert.FromBase64String(tachoDownload.EncodedData);

                            var fileTimestamp = tachoDownload.UploadDate;
                            // Spaces in the registration become underscores, so "AB 123" gives
                            // "AB_123". A null registration throws and skips this download.
                            destinationFileName = $@"M_{fileTimestamp:yyyyMMdd}_{fileTimestamp:HHmm}_{tachoDownload.VehicleRegistration.Replace(" ", "_")}_{tachoDownload.VehicleIdentification}.DDD";
                        }
                        catch (Exception ex)
                        {
                            EventLog.WriteEntry($@"Beim Import von Peltalor-Account ""{peltalorAccount.CustomerName}"" ist ein unbekannter Fehler aufgetreten: {ex}", EventLogEntryType.Error);
                            continue;
                        }
                        // This is the same customer prefix rule as for driver cards.
                        if (peltalorAccount.Customer.HasValue && ServiceConfiguration.FileReceiver == FileReceiverType.Original)
                        {
                            destinationFileName = $@"{peltalorAccount.Customer.Value:0000}_{destinationFileName}";
                        }

                        if (content != null && destinationFileName != null)
                        {
                            CreateContainerFile(SerialNumber, Environment.MachineName, GetNormalizedFileName(destinationFileName), content, out var containerFileName, out var containerData, ModuleNumberExternalRemoteDownloadApiImport, peltalorAccount.OrganizationalUnitName);

                            var filePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFileName);

                            var index = 1;
                            while (File.Exists(filePath))
                            {
                                filePath = $@"{ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName)}{Path.GetFileNameWithoutExtension(containerFileName)}({index}){Path.GetExtension(containerFileName)}";
                                index++;
                            }

                            try
                            {
                                File.WriteAllBytes(filePath, containerData);
                                // For vehicle downloads the numeric Id is recorded, not a
                                // converted string ID.
                                exportedTachoDownloadIds.Add(tachoDownload.Id);
                            }
                            catch (Exception ex)
                            {
                                EventLog.WriteEntry(@"Fehler beim Speichern der vom Peltalor-Account """ + peltalorAccount.OrganizationalUnitName + @""" abgerufenen Datei """ + destinationFileName + @""" im Archiv unter """ + filePath + "\":\n" + ex.Message, EventLogEntryType.Error);
                                continue;
                            }

                            EventLog.WriteEntry(@"Die Datei """ + destinationFileName + @""" wurde erfolgreich vom Peltalor-Account """ + peltalorAccount.CustomerName + @""" abgerufen und im Archiv unter """ + filePath + @""" gespeichert.", EventLogEntryType.Information);
                        }
                    }
                }

                // Marking starts only after both lists are fully processed, so an item is reported
                // as exported only once its container file is in the archive.
                using (var client = new wsTPIClient("PeltalorServiceReferenceBasic"))
                {
                    try
                    {
                        // A failure on any call ends both loops, so the remaining driver cards and
                        // all vehicle downloads stay unmarked for this round.
                        foreach (int exportId in exportedDrivercardIds)
                        {
                            client.MarkDrivercardAsExported(customerName, username, password, exportId);

                        }

                        foreach (int exportId in exportedTachoDownloadIds)
                        {
                            client.MarkTachoAsExported(customerName, username, password, exportId);
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLog.WriteEntry($@"Beim Import von Peltalor-Account ""{peltalorAccount.CustomerName}"" ist ein unbekannter Fehler aufgetreten: {ex}", EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures outside the inner try blocks, for example when the client
                // cannot be constructed from its endpoint configuration name.
                EventLog.WriteEntry($@"Beim Import von Peltalor-Account ""{peltalorAccount.CustomerName}"" ist ein unbekannter Fehler aufgetreten: {ex}", EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// This follows the same pattern as the Peltalor import. The stop flag is checked before and
        /// between accounts, and errors are logged instead of ending the round.
        /// </summary>
        private void ImportOmniplusOnFiles()
        {
            if (FileTransferServiceWorkerThreadStop)
            {
                return;
            }

            try
            {
                foreach (var omniplusOnAccount in ServiceConfiguration.OmniplusOnAccounts)
                {
                    if (FileTransferServiceWorkerThreadStop)
                    {
                        return;
                    }

                    // Accounts are processed in their configured order, and the stop flag is
                    // checked between them.
                    ImportOmniplusOnFiles(omniplusOnAccount);
                }
            }
            catch (Exception ex)
            {
                // As with Peltalor, an exception that reaches this catch skips the accounts still
                // left in this round. The worker then goes on with the next import.
                EventLog.WriteEntry($"Beim Import von OMNIplus ON ist ein unbekannter Fehler aufgetreten: {ex}", EventLogEntryType.Error);
            }
        }
    }
}
