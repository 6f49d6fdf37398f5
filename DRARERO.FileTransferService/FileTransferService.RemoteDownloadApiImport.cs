/*
 * Fetches tachograph files from remote download accounts of five kinds (one SOAP service and four
 * HTTP/JSON services) and stores each one in the service's archive as a container file.
 * Parameterless methods go through the configured accounts of one kind. The per-account methods
 * sign in, list the files newer than the account's stored timestamp (seconds since 1970), fetch
 * the files one at a time and pass each to WriteRemoteDownloadFile. That method raises a local
 * timestamp by reference for every file it writes. After the batch, the account takes the new
 * timestamp and the service configuration is saved, so the next run asks only for later files.
 * Most errors are written to the event log instead of being passed up.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceProcess;
using System.Text;
using System.Xml;
using IdentityModel.Client;
using Newtonsoft.Json;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using DRARERO.FileTransferService.RemoteDownloadServiceReference;

namespace DRARERO.FileTransferService
{
	internal partial class FileTransferService : ServiceBase
	{
		/// <summary>
		/// The zero point for the unsigned seconds values kept in the account timestamps. It is
		/// used in both directions: ToUnixTimestamp converts a date to seconds, and the "since"
		/// queries convert seconds back to a date.
		/// </summary>
		private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Polls the stop flag before each account, so a stop request takes effect between
		/// accounts. The catch logs the whole exception, including its stack, and skips the
		/// remaining accounts; the per-account method already catches its own failures.
		/// </summary>
		private void ImportTachoEasyFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				foreach (var tachoEasyAccount in ServiceConfiguration.TachoEasyAccounts)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportTachoEasyFiles(tachoEasyAccount);
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import von TachoEASY ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
			}
		}
		/// <summary>
		/// A refused sign-in, a bad status or a failed fetch ends this account only; the caller
		/// then goes on to the next account.
		/// </summary>
		private void ImportTachoEasyFiles(TachoEasyAccount tachoEasyAccount)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			var accountName = string.Format("TachoEASY-Konto \"{0}\"", tachoEasyAccount.User);
			try
			{
				// The HTTP binding is built in code from the configured URL, so the client needs
				// no endpoint section in the application configuration.
				var remoteAddress = new EndpointAddress(ConfigurationManager.AppSettings["TachoEasyUrl"]);
				// The file contents arrive inside the SOAP reply, so the message and reader limits
				// are raised to their maximum to accept large files.
				var basicHttpBinding = new BasicHttpBinding { MaxBufferSize = int.MaxValue, MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
				// For an https address the binding switches to transport security; any other
				// scheme keeps the binding's default mode.
				if (string.Compare(remoteAddress.Uri.Scheme, "https", StringComparison.OrdinalIgnoreCase) == 0)
				{
					basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
				}
				using (var remoteDownloadSvcSoapClient = new RemoteDownloadSvcSoapClient(basicHttpBinding, remoteAddress))
				{
					// User and password go with every call, as for the driving-licence checks. The
					// window starts one second after the stored timestamp (seconds since 1970).
					RemoteDownloadFileInfos fileInfos;
					try
					{
						// The window ends at the current UTC second. Example: a stored timestamp
						// of 86400 asks for 86401 up to now.
						fileInfos = remoteDownloadSvcSoapClient.GetFilesInTimeWindow_TK(tachoEasyAccount.DownloadFileTimestamp + 1, ToUnixTimestamp(DateTime.UtcNow), tachoEasyAccount.User, tachoEasyAccount.Password);
					}
					catch (Exception ex)
					{
						EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
						return;
					}
					// Status 2 is a refused sign-in; any status other than 1 ends the account.
					if (fileInfos.Status != 1)
					{
						EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom {0}:\nStatus {1}", accountName, fileInfos.Status), EventLogEntryType.Error);
						return;
					}
					var fileTimestamp = tachoEasyAccount.DownloadFileTimestamp;
					// A reply without a file array leaves Files null, which counts the same as an
					// empty list.
					if (fileInfos.Files != null && fileInfos.Files.Length > 0)
					{
						EventLog.WriteEntry(string.Format("Im {0} ist / sind {1} Datei(en) zum Abruf vorhanden.", accountName, fileInfos.Files.Length.ToString(CultureInfo.InvariantCulture)), EventLogEntryType.Information);
						foreach (var fileInfo in fileInfos.Files)
						{
							if (FileTransferServiceWorkerThreadStop)
							{
								// Break rather than return, so the files already written still
								// advance the stored timestamp below.
								break;
							}
							// An exception here skips the timestamp save; the outer catch takes
							// it, so any files written earlier in this batch are fetched again.
							var fileData = remoteDownloadSvcSoapClient.GetFile_TK(fileInfo.FileID, tachoEasyAccount.User, tachoEasyAccount.Password);
							if (fileData.Status != 1)
							{
								EventLog.WriteEntry(string.Format("Fehler beim Abrufen der Datei \"{0}\" vom {1}:\nStatus {2}", fileInfo.FileName, accountName, fileData.Status), EventLogEntryType.Error);
								break;
							}
							if (!WriteRemoteDownloadFile(accountName, fileInfo.FileName, fileData.Data, tachoEasyAccount.Customer, tachoEasyAccount.OrganizationalUnitName, fileInfo.TimeStamp, ref fileTimestamp))
							{
								break;
							}
						}
					}
					// The configuration is saved only when at least one file moved the timestamp
					// forward.
					if (fileTimestamp > tachoEasyAccount.DownloadFileTimestamp)
					{
						tachoEasyAccount.DownloadFileTimestamp = fileTimestamp;
						ServiceConfiguration.SaveConfiguration(ServiceName);
					}
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Fehler beim Abrufen der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
			}
		}
		/// <summary>
		/// Works like the SOAP loop above: the stop flag is polled between accounts, and the catch
		/// logs the full exception.
		/// </summary>
		private void ImportManRioFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				foreach (var manRioAccount in ServiceConfiguration.ManRioAccounts)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportManRioFiles(manRioAccount);
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import von MAN RIO ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
			}
		}
		private void ImportManRioFiles(ManRioAccount manRioAccount)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			// The account is named by its integration ID in every log entry.
			var accountName = string.Format("MAN RIO-Konto \"{0}\"", manRioAccount.IntegrationID);
			using (var webClient = new WebClient())
			{
				// The integration ID is the account's only credential; it is exchanged for a
				// bearer token.
				string token;
				try
				{
					webClient.Headers.Add("Content-Type", "application/json");
					dynamic session = JsonConvert.DeserializeObject(webClient.UploadString(ConfigurationManager.AppSettings["ManRioUrl"] + "/login", "{\"integrationId\":\"" + manRioAccount.IntegrationID + "\"}"));
					token = (string) session.token;
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Anmeldung von {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					return;
				}
				// The bearer header is added only after the login request, so the login call is
				// sent without it. Every later request on this client carries it.
				webClient.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + token);
				var fileMetaDatas = new List<ManRioFileMetaData>();
				try
				{
					// The stored seconds become an ISO-style UTC date. Example: 86400 gives
					// since=1970-01-02T00:00:00Z. The T and the Z are copied through as literal
					// characters.
					dynamic fileList = JsonConvert.DeserializeObject(webClient.DownloadString(string.Format("{0}/files?since={1}", ConfigurationManager.AppSettings["ManRioUrl"], UnixEpoch.AddSeconds(manRioAccount.DownloadFileTimestamp).ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture))));
					foreach (var item in fileList.items)
					{
						// A list item that lacks id, name or created fails its dynamic cast. The
						// catch below then ends the account before any file is fetched.
						fileMetaDatas.Add(new ManRioFileMetaData((long) item.id, (string) item.name, (DateTime) item.created));
					}
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					return;
				}
				// This value starts at the stored timestamp and only rises, through the ref
				// parameter of WriteRemoteDownloadFile.
				var fileTimestamp = manRioAccount.DownloadFileTimestamp;
				if (fileMetaDatas.Count > 0)
				{
					EventLog.WriteEntry(string.Format("Im {0} ist / sind {1} Datei(en) zum Abruf vorhanden.", accountName, fileMetaDatas.Count.ToString(CultureInfo.InvariantCulture)), EventLogEntryType.Information);
					try
					{
						foreach (var fileMetaData in fileMetaDatas)
						{
							if (FileTransferServiceWorkerThreadStop)
							{
								break;
							}
							var fileData = webClient.DownloadData(string.Format("{0}/files/{1}", ConfigurationManager.AppSettings["ManRioUrl"], fileMetaData.ID.ToString(CultureInfo.InvariantCulture)));
							if (!WriteRemoteDownloadFile(accountName, fileMetaData.Name, fileData, manRioAccount.Customer, manRioAccount.OrganizationalUnitName, ToUnixTimestamp(fileMetaData.Created), ref fileTimestamp))
							{
								break;
							}
						}
						// The save sits inside the try, so an exception during any download skips
						// it, even for files already written.
						if (fileTimestamp > manRioAccount.DownloadFileTimestamp)
						{
							manRioAccount.DownloadFileTimestamp = fileTimestamp;
							ServiceConfiguration.SaveConfiguration(ServiceName);
						}
					}
					catch (Exception ex)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abrufen der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					}
				}
			}
		}
		/// <summary>
		/// Same account loop as the other sources, with its own label in the fallback log entry.
		/// </summary>
		private void ImportVolvoFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				foreach (var volvoAccount in ServiceConfiguration.VolvoAccounts)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportVolvoFiles(volvoAccount);
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import von Volvo ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
			}
		}
		private void ImportVolvoFiles(VolvoAccount volvoAccount)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			var accountName = string.Format("Volvo-Konto \"{0}\"", volvoAccount.User);
			using (var webClient = new WebClient())
			{
				// Every request signs in with HTTP basic authentication; a refused sign-in shows
				// as 401 on the file list.
				webClient.Headers.Add(HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(volvoAccount.User + ":" + volvoAccount.Password)));
				var fileMetaDatas = new List<VolvoFileMetaData>();
				try
				{
					// The filter uses the same date format as the integration-ID source, under the
					// parameter name receivedAfter.
					dynamic fileList = JsonConvert.DeserializeObject(webClient.DownloadString(string.Format("{0}/tachofiles?receivedAfter={1}", ConfigurationManager.AppSettings["VolvoUrl"], UnixEpoch.AddSeconds(volvoAccount.DownloadFileTimestamp).ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture))));
					foreach (var file in fileList.tachoFiles)
					{
						// This source provides no numeric ID, so the file name also serves as the
						// key in the download URL.
						fileMetaDatas.Add(new VolvoFileMetaData((string) file.fileName, (DateTime) file.received));
					}
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					return;
				}
				var fileTimestamp = volvoAccount.DownloadFileTimestamp;
				if (fileMetaDatas.Count > 0)
				{
					EventLog.WriteEntry(string.Format("Im {0} ist / sind {1} Datei(en) zum Abruf vorhanden.", accountName, fileMetaDatas.Count.ToString(CultureInfo.InvariantCulture)), EventLogEntryType.Information);
					try
					{
						foreach (var fileMetaData in fileMetaDatas)
						{
							if (FileTransferServiceWorkerThreadStop)
							{
								break;
							}
							// Each file comes zipped; the zip holds it under its own name.
							var zipData = webClient.DownloadData(string.Format("{0}/tachofiles/{1}", ConfigurationManager.AppSettings["VolvoUrl"], Uri.EscapeDataString(fileMetaData.FileName)));
							// The zip is read from memory. If the archive has no entry with the
							// listed name, the exception goes to the catch below and the timestamp
							// is not saved.
							using (var zipArchive = new ZipArchive(new MemoryStream(zipData), ZipArchiveMode.Read))
							using (var entryStream = zipArchive.GetEntry(fileMetaData.FileName).Open())
							using (var fileData = new MemoryStream())
							{
								entryStream.CopyTo(fileData);
								// The file's received date, not the time of the download, is what
								// becomes the stored timestamp.
								if (!WriteRemoteDownloadFile(accountName, fileMetaData.FileName, fileData.ToArray(), volvoAccount.Customer, volvoAccount.OrganizationalUnitName, ToUnixTimestamp(fileMetaData.ReceivedDateTime), ref fileTimestamp))
								{
									break;
								}
							}
						}
						if (fileTimestamp > volvoAccount.DownloadFileTimestamp)
						{
							volvoAccount.DownloadFileTimestamp = fileTimestamp;
							ServiceConfiguration.SaveConfiguration(ServiceName);
						}
					}
					catch (Exception ex)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abrufen der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					}
				}
			}
		}
		private void ImportScaniaFiles()
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			try
			{
				foreach (var scaniaAccount in ServiceConfiguration.ScaniaAccounts)
				{
					if (FileTransferServiceWorkerThreadStop)
					{
						return;
					}
					ImportScaniaFiles(scaniaAccount);
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Beim Import von Scania ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
			}
		}
		private void ImportScaniaFiles(ScaniaAccount scaniaAccount)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			// A single serializer for one ScaniaFile is created up front and reused for every file
			// download in this batch.
			var accountName = string.Format("Scania-Konto \"{0}\"", scaniaAccount.User);
			var scaniaFileSerializer = new DataContractJsonSerializer(typeof(ScaniaFile));
			using (var webClient = new WebClient())
			{
				string token;
				try
				{
					webClient.Headers.Add("Content-Type", "application/json");
					// The credentials are sent as a JSON object that JsonConvert builds, and the
					// reply must carry a token property.
					dynamic session = JsonConvert.DeserializeObject(webClient.UploadString(ConfigurationManager.AppSettings["ScaniaUrl"] + "/auth/login", JsonConvert.SerializeObject(new { username = scaniaAccount.User, password = scaniaAccount.Password })));
					token = (string) session.token;
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Anmeldung von {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					return;
				}
				webClient.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + token);
				ScaniaFile[] scaniaFiles;
				try
				{
					// Unlike the date-based sources, the filter here is the raw seconds value.
					// Example: since=86400.
					var fileList = webClient.DownloadData(string.Format("{0}/tachographfiles?since={1}", ConfigurationManager.AppSettings["ScaniaUrl"], scaniaAccount.DownloadFileTimestamp.ToString(CultureInfo.InvariantCulture)));
					// The list is read into ScaniaFile objects whose FileData stays empty; only
					// the per-file request below supplies the data.
					scaniaFiles = (ScaniaFile[]) new DataContractJsonSerializer(typeof(ScaniaFile[])).ReadObject(new MemoryStream(fileList));
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					return;
				}
				var fileTimestamp = scaniaAccount.DownloadFileTimestamp;
				if (scaniaFiles.Length > 0)
				{
					EventLog.WriteEntry(string.Format("Im {0} ist / sind {1} Datei(en) zum Abruf vorhanden.", accountName, scaniaFiles.Length.ToString(CultureInfo.InvariantCulture)), EventLogEntryType.Information);
					try
					{
						foreach (var scaniaFile in scaniaFiles)
						{
							if (FileTransferServiceWorkerThreadStop)
							{
								break;
							}
							var file = (ScaniaFile) scaniaFileSerializer.ReadObject(new MemoryStream(webClient.DownloadData(string.Format("{0}/tachographfiles/{1}", ConfigurationManager.AppSettings["ScaniaUrl"], scaniaFile.ID.ToString(CultureInfo.InvariantCulture)))));
							// Invalid base64 throws here and ends the account before the timestamp
							// is saved.
							if (!WriteRemoteDownloadFile(accountName, scaniaFile.FileName, Convert.FromBase64String(file.FileData), scaniaAccount.Customer, scaniaAccount.OrganizationalUnitName, scaniaFile.Timestamp, ref fileTimestamp))
							{
								break;
							}
						}
						if (fileTimestamp > scaniaAccount.DownloadFileTimestamp)
						{
							scaniaAccount.DownloadFileTimestamp = fileTimestamp;
							ServiceConfiguration.SaveConfiguration(ServiceName);
						}
					}
					catch (Exception ex)
					{
						EventLog.WriteEntry(string.Format("Fehler beim Abrufen der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					}
				}
			}
		}
		/// <summary>
		/// Requests its own token, imports driver and vehicle files in turn and then saves both
		/// timestamps together.
		/// </summary>
		private void ImportOmniplusOnFiles(OmniplusOnAccount omniplusOnAccount)
		{
			if (FileTransferServiceWorkerThreadStop)
			{
				return;
			}
			var accountName = string.Format("OMNIplus ON-Konto \"{0}\"", omniplusOnAccount.ClientID);
			using (var httpClient = new HttpClient())
			{
				// Client ID and secret are exchanged for a bearer token (OAuth 2.0 client
				// credentials).
				TokenResponse tokenResponse;
				try
				{
					// The async token call is run to completion on the worker thread.
					// GetAwaiter().GetResult() throws the original exception rather than an
					// AggregateException.
					tokenResponse = httpClient.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest { Address = ConfigurationManager.AppSettings["OmniplusOnTokenUrl"], ClientId = omniplusOnAccount.ClientID, ClientSecret = omniplusOnAccount.ClientSecret }).GetAwaiter().GetResult();
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Anmeldung von {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					return;
				}
				// An error reply from the token endpoint comes back in the response object instead
				// of as an exception, so it is checked here as well.
				if (tokenResponse.IsError)
				{
					EventLog.WriteEntry(string.Format("Fehler bei der Anmeldung von {0}:\n{1}", accountName, tokenResponse.Error), EventLogEntryType.Error);
					return;
				}
				httpClient.SetBearerToken(tokenResponse.AccessToken);
				// Driver and vehicle files are asked for separately, each since its own timestamp.
				var driverDownloadFileTimestamp = ImportOmniplusOnFiles(httpClient, omniplusOnAccount, accountName, "drivers", omniplusOnAccount.DriverDownloadFileTimestamp);
				var vehicleDownloadFileTimestamp = ImportOmniplusOnFiles(httpClient, omniplusOnAccount, accountName, "vehicles", omniplusOnAccount.VehicleDownloadFileTimestamp);
				// If either timestamp moved, both are written back; the one that did not move
				// keeps its old value.
				if (driverDownloadFileTimestamp > omniplusOnAccount.DriverDownloadFileTimestamp || vehicleDownloadFileTimestamp > omniplusOnAccount.VehicleDownloadFileTimestamp)
				{
					omniplusOnAccount.DriverDownloadFileTimestamp = driverDownloadFileTimestamp;
					omniplusOnAccount.VehicleDownloadFileTimestamp = vehicleDownloadFileTimestamp;
					ServiceConfiguration.SaveConfiguration(ServiceName);
				}
			}
		}
		/// <summary>
		/// Fetches the new files of one kind ("drivers" or "vehicles") and gives back the timestamp
		/// of the last one written, or the given timestamp when the fetch fails part way.
		/// </summary>
		private uint ImportOmniplusOnFiles(HttpClient httpClient, OmniplusOnAccount omniplusOnAccount, string accountName, string kind, uint downloadFileTimestamp)
		{
			dynamic files;
			int fileCount;
			try
			{
				// The stored seconds go straight into the query. Reading Count inside the try
				// means a reply without a files property is logged as a listing failure.
				files = ((dynamic) JsonConvert.DeserializeObject(httpClient.GetStringAsync(string.Format("{0}/{1}/files?since={2}", ConfigurationManager.AppSettings["OmniplusOnUrl"], kind, downloadFileTimestamp.ToString(CultureInfo.InvariantCulture))).GetAwaiter().GetResult())).files;
				fileCount = (int) files.Count;
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Fehler bei der Ermittlung der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
				// Returning the input timestamp leaves this kind's stored value as it was.
				return downloadFileTimestamp;
			}
			var fileTimestamp = downloadFileTimestamp;
			if (fileCount > 0)
			{
				EventLog.WriteEntry(string.Format("Im {0} ist / sind {1} Datei(en) zum Abruf vorhanden.", accountName, fileCount.ToString(CultureInfo.InvariantCulture)), EventLogEntryType.Information);
				try
				{
					foreach (var file in files)
					{
						if (FileTransferServiceWorkerThreadStop)
						{
							break;
						}
						// The file ID is read as a string and escaped for use as a path segment.
						var fileData = httpClient.GetByteArrayAsync(string.Format("{0}/{1}/files/{2}", ConfigurationManager.AppSettings["OmniplusOnUrl"], kind, Uri.EscapeDataString((string) file.id))).GetAwaiter().GetResult();
						// Each file's timestamp comes from its list entry, cast to unsigned
						// seconds.
						if (!WriteRemoteDownloadFile(accountName, (string) file.fileName, fileData, omniplusOnAccount.Customer, omniplusOnAccount.OrganizationalUnitName, (uint) file.timestamp, ref fileTimestamp))
						{
							break;
						}
					}
				}
				catch (Exception ex)
				{
					EventLog.WriteEntry(string.Format("Fehler beim Abrufen der zu übertragenden Dateien vom {0}:\n{1}", accountName, ex.Message), EventLogEntryType.Error);
					// A failure part way through discards the progress of this kind, so the files
					// already written are fetched again in the next run.
					return downloadFileTimestamp;
				}
			}
			return fileTimestamp;
		}
		/// <summary>
		/// Wraps a file fetched from a remote-download account in a container and writes it into
		/// the archive under a free name. Both outcomes are logged; only a written file moves the
		/// caller's timestamp on to the file's own, if that is later. On false the caller ends its
		/// batch, so the file is fetched again in the next run.
		/// </summary>
		private bool WriteRemoteDownloadFile(string accountName, string fileName, byte[] fileData, int? customer, string organizationalUnitName, uint timestamp, ref uint fileTimestamp)
		{
			var destinationFileName = fileName;
			// The customer number is added to the file name only when the configured receiver is
			// FileReceiverType.Original.
			if (customer.HasValue && ServiceConfiguration.FileReceiver == FileReceiverType.Original)
			{
				// The number is padded to four digits. Example: customer 42 and "a.ddd" give
				// "0042_a.ddd".
				destinationFileName = string.Format("{0:0000}_{1}", customer.Value, fileName);
			}
			string containerFileName;
			byte[] containerFileData;
			// This call is outside the try, so a failure here reaches the caller's catch instead
			// of returning false.
			CreateContainerFile(SerialNumber, Environment.MachineName, GetNormalizedFileName(destinationFileName), fileData, out containerFileName, out containerFileData, ModuleNumberExternalRemoteDownloadApiImport, organizationalUnitName);
			// The path starts as null so that the error log below still formats even if the
			// archive folder lookup itself fails.
			string archiveFilePath = null;
			try
			{
				archiveFilePath = Path.Combine(Configuration.ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFileName);
				var fileVersion = 1;
				// Existing files are never overwritten. Example: if "x.ext" is taken, the loop
				// tries "x(1).ext", then "x(2).ext", and so on until a name is free.
				while (File.Exists(archiveFilePath))
				{
					archiveFilePath = string.Format("{0}{1}({2}){3}", Configuration.ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFileName), fileVersion, Path.GetExtension(containerFileName));
					fileVersion++;
				}
				File.WriteAllBytes(archiveFilePath, containerFileData);
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry(string.Format("Fehler beim Speichern der vom {0} abgerufenen Datei \"{1}\" im Archiv unter \"{2}\":\n{3}", accountName, fileName, archiveFilePath, ex.Message), EventLogEntryType.Error);
				return false;
			}
			EventLog.WriteEntry(string.Format("Die Datei \"{0}\" wurde erfolgreich vom {1} abgerufen und im Archiv unter \"{2}\" gespeichert.", fileName, accountName, archiveFilePath), EventLogEntryType.Information);
			// The timestamp only moves forward. Example: with fileTimestamp at 100, a file stamped
			// 90 leaves it at 100.
			if (timestamp > fileTimestamp)
			{
				fileTimestamp = timestamp;
			}
			return true;
		}
		/// <summary>
		/// A Local or Unspecified date is first converted from local time, while a Utc date stays
		/// as it is. Fractional seconds are cut off by the cast. Example: 1970-01-02 00:00:00.7 UTC
		/// gives 86400.
		/// </summary>
		private static uint ToUnixTimestamp(DateTime dateTime)
		{
			return (uint) dateTime.ToUniversalTime().Subtract(UnixEpoch).TotalSeconds;
		}

		/// <summary>
		/// A Scania tachograph file: the list gives ID, name and timestamp (seconds since 1970),
		/// the single file adds its data as base64.
		/// </summary>
		[DataContract]
		private class ScaniaFile
		{
			[DataMember(Name = "id")]
			public long ID { get; set; }
			[DataMember(Name = "fileName")]
			public string FileName { get; set; }
			[DataMember(Name = "timestamp")]
			public uint Timestamp { get; set; }
			/// <summary>
			/// The list entries carry no fileData, and IsRequired = false lets them deserialize
			/// with FileData left null.
			/// </summary>
			[DataMember(Name = "fileData", IsRequired = false)]
			public string FileData { get; set; }
		}
	}
}
