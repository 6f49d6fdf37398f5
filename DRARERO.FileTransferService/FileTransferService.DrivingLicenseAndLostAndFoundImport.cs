/*
 * Pulls driving-licence check records and LOSTnFOUND files from remote services and stores each
 * record or file as a container file in the service's archive folder. A parameterless method loops
 * over the configured accounts and hands each account to an overload that does the fetching. Each
 * account remembers how far it has been imported: a Unix timestamp for licence checks and a file
 * index for LOSTnFOUND. That position is raised only after an archive write succeeds and is
 * persisted through SaveConfiguration, so the next run resumes after the last saved item. The
 * shared stop flag is checked between accounts and items so a stopping worker thread can leave
 * early.
 */
using System;
using System.Globalization;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceProcess;
using System.Text;
using System.Configuration;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using DRARERO.FileTransferService.DrivingLicenseCheckServiceReference;
using DRARERO.FileTransferService.WebServiceHelper;
using DRARERO.FileTransferService.FleetboardHelper;
using DRARERO.FileTransferService.RemoteDownloadServiceReference;

namespace DRARERO.FileTransferService
{
	internal partial class FileTransferService : ServiceBase
	{
		private void ImportDrivingLicenseInspections()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				// The try surrounds the whole loop, so an exception escaping one account's import
				// is logged here and the remaining accounts are skipped until the next run.
				foreach (var drivingLicenseInspectionAccount in ServiceConfiguration.DrivingLicenseInspectionAccounts)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportDrivingLicenseInspections(drivingLicenseInspectionAccount);
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import von ZA-ARC Führerscheinkontroll-Accounts ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
			}
		}
		private void ImportDrivingLicenseInspections(DrivingLicenseInspectionAccount drivingLicenseInspectionAccount)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				// The window ends at the current time in whole seconds since UnixEpoch and starts
				// one second after the stored timestamp, so the last imported check is not fetched
				// again.
				uint endTime = (uint) DateTime.Now.Subtract(UnixEpoch).TotalSeconds;
				var configurationUpdated = false;
				using (var fsCheckSvcSoapClient = GetConfiguredFsCheckSvcSoapClient())
				{
					fsCheckSvcSoapClient.Open();
					LicenseCheckInfos licenseCheckInfos;
					try
					{
						licenseCheckInfos = fsCheckSvcSoapClient.GetChecksInTimeWindow_TK(drivingLicenseInspectionAccount.DrivingLicenseInspectionTimestamp + 1, endTime, drivingLicenseInspectionAccount.User, drivingLicenseInspectionAccount.Password);
					}
					catch (Exception ex)
					{
						EventLog.WriteEntry("Fehler bei der Ermittlung der zu übertragenden Daten für ZA-ARC Führerscheinkontroll-Account \"" + drivingLicenseInspectionAccount.User + "\":\n" + ex.Message, EventLogEntryType.Error);
						return;
					}
					// Any status other than 1 counts as a failed query; nothing is written and the
					// stored timestamp stays unchanged.
					if (licenseCheckInfos.Status != 1)
					{
						EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Daten für ZA-ARC Führerscheinkontroll-Account \"{0}\":\nStatus {1}", drivingLicenseInspectionAccount.User, licenseCheckInfos.Status), EventLogEntryType.Error);
						return;
					}
					foreach (var licenseCheckInfo in licenseCheckInfos.Checks)
					{
						var licenseCheckInfoDateTime = UnixEpoch.AddSeconds(licenseCheckInfo.TimeStamp);
						// The seal number's colons are stripped and its byte order reversed, e.g.
						// "04:A1:B2" becomes bytes 04 A1 B2, then B2 A1 04, then "B2A104".
						// Malformed hex throws, and the outer catch then skips both the remaining
						// checks and the configuration save.
						var transpondertuernummerBytes = HexStringToBytes(licenseCheckInfo.SealNumber.Replace(":", ""));
						Array.Reverse(transpondertuernummerBytes);
						var transpondertuernummer = BytesToHexString(transpondertuernummerBytes);
						var fileName = "RFID_" + licenseCheckInfoDateTime.ToString("yyyyMMdd") + "_" + licenseCheckInfoDateTime.ToString("HHmmss") + "_" + transpondertuernummer + ".CSV";
						var fileData = Encoding.UTF8.GetBytes(transpondertuernummer + ";" + licenseCheckInfoDateTime.ToString("dd.MM.yyyy") + ";" + licenseCheckInfoDateTime.ToString("HH:mm:ss") + ";NFC-App\r\n");
						// The customer prefix is only used for the Original receiver, padded to
						// four digits, e.g. customer 42 gives
						// "0042_RFID_20240101_120000_B2A104.CSV".
						if (drivingLicenseInspectionAccount.Customer.HasValue && ServiceConfiguration.FileReceiver == FileReceiverType.Original)
						{
							fileName = string.Format("{0:0000}_{1}", drivingLicenseInspectionAccount.Customer.Value, fileName);
						}
						string containerFileName;
						byte[] containerFileData;
						CreateContainerFile(SerialNumber, Environment.MachineName, GetNormalizedFileName(fileName), fileData, out containerFileName, out containerFileData, ModuleNumberMobileDrivingLicenseCheckImport, drivingLicenseInspectionAccount.OrganizationalUnitName);
						var archiveFilePath = Path.Combine(Configuration.ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFileName);
						var fileVersion = 1;
						// When the archive name is already taken, a counter is inserted before the
						// extension, giving name(1).ext, name(2).ext and so on until a free name
						// is found.
						while (File.Exists(archiveFilePath))
						{
							archiveFilePath = string.Format("{0}{1}({2}){3}", Configuration.ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFileName), fileVersion, Path.GetExtension(containerFileName));
							fileVersion++;
						}
						try
						{
							File.WriteAllBytes(archiveFilePath, containerFileData);
						}
						catch (Exception ex)
						{
							EventLog.WriteEntry(string.Format("Fehler beim Speichern der für den ZA-ARC Führerscheinkontroll-Account \"{0}\" abgerufenen Daten im Archiv unter \"{1}\":\n{2}", drivingLicenseInspectionAccount.User, archiveFilePath, ex.Message), EventLogEntryType.Error);
							// A failed write ends the loop with the timestamp before this record,
							// so it is fetched again in the next run.
							break;
						}
						EventLog.WriteEntry(string.Format("Die Daten für den ZA-ARC Führerscheinkontroll-Account \"{0}\" wurden erfolgreich abgerufen und im Archiv unter \"{1}\" gespeichert.", drivingLicenseInspectionAccount.User, archiveFilePath), EventLogEntryType.Information);
						// Checks are not assumed to arrive in time order, so the stored timestamp
						// only moves forward and ends at the latest successfully archived check.
						if (licenseCheckInfo.TimeStamp <= drivingLicenseInspectionAccount.DrivingLicenseInspectionTimestamp)
						{
							continue;
						}
						drivingLicenseInspectionAccount.DrivingLicenseInspectionTimestamp = licenseCheckInfo.TimeStamp;
						configurationUpdated = true;
					}
					// The configuration is saved once per account and only when a timestamp
					// actually changed.
					if (configurationUpdated)
					{
						ServiceConfiguration.SaveConfiguration(ServiceName);
					}
					// Close is only reached on success; on the early returns or an exception, the
					// using block disposes the client instead.
					fsCheckSvcSoapClient.Close();
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import vom ZA-ARC Führerscheinkontroll-Account \"{0}\" ist ein unbekannter Fehler aufgetreten: {1}", drivingLicenseInspectionAccount.User, ex), EventLogEntryType.Error);
			}
		}
		/// <summary>
		/// Reads two characters per byte, so an odd trailing character is ignored and an empty
		/// string gives an empty array; non-hex characters make Convert.ToByte throw.
		/// </summary>
		private static byte[] HexStringToBytes(string hex)
		{
			var buffer = new byte[hex.Length / 2];
			for (var i = 0; i < buffer.Length; i++)
			{
				buffer[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return buffer;
		}
		private static string BytesToHexString(byte[] buffer)
		{
			// Produces uppercase hex without separators, e.g. {0xB2, 0xA1} gives "B2A1"; an empty
			// or null buffer yields null, which turns into an empty segment when concatenated into
			// the file name.
			return (buffer == null || buffer.Length == 0) ? null : BitConverter.ToString(buffer).Replace("-", "");
		}
		private void ImportLostAndFoundFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				// As with the licence accounts, an exception escaping one account here ends the
				// import for all accounts that follow.
				foreach (var lostAndFoundAccount in ServiceConfiguration.LostAndFoundAccounts)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportLostAndFoundFiles(lostAndFoundAccount);
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import von LOSTnFOUND ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
			}
		}
		private void ImportLostAndFoundFiles(LostAndFoundAccount lostAndFoundAccount)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			string sessionId = null;
			using (var webClient = new WebClient())
			{
				try
				{
					// Logs in with a form post; the whole Set-Cookie response header is kept and
					// sent back unchanged as the Cookie header on every later request through the
					// same client.
					webClient.UploadValues(ConfigurationManager.AppSettings["LostAndFoundUrl"] + "/track/login", new NameValueCollection { { "username", lostAndFoundAccount.User }, { "password", lostAndFoundAccount.Password }, { "apptype", lostAndFoundAccount.AppType }, });
					if (webClient.ResponseHeaders["Set-Cookie"] != null)
					{
						sessionId = webClient.ResponseHeaders["Set-Cookie"];
					}
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Anmeldung von LOSTnFOUND-Konto \"{0}\":\n{1}", lostAndFoundAccount.User, ex.Message), EventLogEntryType.Error);
					return;
				}
				if (sessionId == null)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Anmeldung von LOSTnFOUND-Konto \"{0}\":\nEs wurde keine Session-ID übertragen", lostAndFoundAccount.User), EventLogEntryType.Error);
					return;
				}
				webClient.Headers.Add(HttpRequestHeader.Cookie, sessionId);
				int fileCount;
				try
				{
					// The file header for the stored index reports how many files are waiting; a
					// count of zero or less ends the method without fetching or saving anything.
					dynamic fileHeader = JsonConvert.DeserializeObject(webClient.DownloadString(string.Format(ConfigurationManager.AppSettings["LostAndFoundUrl"] + "/ddd/fileheader/{0}", lostAndFoundAccount.FileIndex.ToString(CultureInfo.InvariantCulture))));
					fileCount = (int) fileHeader.count;
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom LOSTnFOUND-Konto \"{0}\":\n{1}", lostAndFoundAccount.User, ex.Message), EventLogEntryType.Error);
					return;
				}
				// Starts at the stored index so that the comparison below only saves when at least
				// one file advanced it.
				var currentFileIndex = lostAndFoundAccount.FileIndex;
				if (fileCount > 0)
				{
					EventLog.WriteEntry(string.Format("Im LOSTnFOUND-Konto \"{0}\" ist / sind {1} Datei(en) zum Abruf vorhanden.", lostAndFoundAccount.User, fileCount.ToString(CultureInfo.InvariantCulture)), EventLogEntryType.Information);
					try
					{
						// The file list is requested from the same stored index; each entry
						// carries fileName, base64 fileData and its idx.
						dynamic fileData = JsonConvert.DeserializeObject(webClient.DownloadString(string.Format(ConfigurationManager.AppSettings["LostAndFoundUrl"] + "/ddd/file/{0}", lostAndFoundAccount.FileIndex.ToString(CultureInfo.InvariantCulture))));
						// ReSharper disable once LoopCanBePartlyConvertedToQuery
						foreach (var file in fileData.files)
						{
							if (FileTransferServiceWorkerThreadStop)
							{
								// The index of the files saved so far is still stored below.
								break;
							}
							var fileName = (string) file.fileName;
							if (lostAndFoundAccount.Customer.HasValue && ServiceConfiguration.FileReceiver == FileReceiverType.Original)
							{
								fileName = string.Format("{0:0000}_{1}", lostAndFoundAccount.Customer.Value, fileName);
							}
							const uint moduleNumber = ModuleNumberExternalRemoteDownloadApiImport;
							string containerFileName;
							byte[] containerFileData;
							var serialNumber = SerialNumber;
							// Invalid base64 throws here; the catch at the end of the outer try
							// then skips the index save, so files already archived in this run are
							// fetched again next time.
							var fileContents = Convert.FromBase64String((string) file.fileData);
							// ReSharper disable once RedundantArgumentDefaultValue
							CreateContainerFile(serialNumber, Environment.MachineName, GetNormalizedFileName(fileName), fileContents, out containerFileName, out containerFileData, moduleNumber, lostAndFoundAccount.OrganizationalUnitName);
							var archiveFilePath = Path.Combine(Configuration.ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFileName);
							var fileVersion = 1;
							while (File.Exists(archiveFilePath))
							{
								archiveFilePath = string.Format("{0}{1}({2}){3}", Configuration.ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFileName), fileVersion, Path.GetExtension(containerFileName));
								fileVersion++;
							}
							try
							{
								File.WriteAllBytes(archiveFilePath, containerFileData);
							}
							catch (Exception ex)
							{
								EventLog.WriteEntry(string.Format("Fehler beim Speichern der vom LOSTnFOUND-Konto \"{0}\" abgerufenen Datei \"{1}\" im Archiv unter \"{2}\":\n{3}", lostAndFoundAccount.User, (string) file.fileName, archiveFilePath, ex.Message), EventLogEntryType.Error);
								// The index stays before this file, so it is fetched again in the next run.
								break;
							}
							// The index only moves after the archive write succeeded, so it always
							// points at the last file actually saved.
							currentFileIndex = (int) file.idx;
							EventLog.WriteEntry(string.Format("Die Datei \"{0}\" wurde erfolgreich vom LOSTnFOUND-Konto \"{1}\" abgerufen und im Archiv unter \"{2}\" gespeichert.", (string) file.fileName, lostAndFoundAccount.User, archiveFilePath), EventLogEntryType.Information);
						}
						// Saving only when the index grew prevents a write when the loop stopped
						// at the first file or the entries carried no higher idx.
						if (currentFileIndex > lostAndFoundAccount.FileIndex)
						{
							lostAndFoundAccount.FileIndex = currentFileIndex;
							ServiceConfiguration.SaveConfiguration(ServiceName);
						}
					}
					catch (Exception ex)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abrufen der zu übertragenden Dateien vom LOSTnFOUND-Konto \"{0}\":\n{1}", lostAndFoundAccount.User, ex.Message), EventLogEntryType.Error);
					}
				}
			}
		}
		private void ImportUbinamFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				// Accounts are processed one after another, and the stop flag is checked before
				// each one so a stopping service leaves between accounts rather than in the middle
				// of one.
				foreach (var ubinamAccount in ServiceConfiguration.UbinamAccounts)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportUbinamFiles(ubinamAccount);
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import von Ubinam ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
			}
		}
	}
}
