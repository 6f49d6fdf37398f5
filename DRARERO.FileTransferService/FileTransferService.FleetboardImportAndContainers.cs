/*
 * Pulls files from each configured Fleetboard account, wraps each file in a password-protected zip
 * container with a table of contents, and writes the container to the service's archive folder.
 * ImportFleetboardFiles drives the process: for every account it logs in, opens a download
 * session, and fetches files per download type. Each fetched file is passed through
 * GetNormalizedFileName and CreateContainerFile. The account's last-access timestamps are then
 * advanced, and the configuration is saved after each account. The remaining members move files
 * into the archive, derive a serial number from a network adapter's MAC address, and build SOAP
 * clients whose proxy settings also change the process-wide WebRequest.DefaultWebProxy.
 */
using FileTransferService.Core.Enums;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using IdentityModel.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using DRARERO.FileTransferService.FleetboardHelper;
using DRARERO.FileTransferService.DrivingLicenseCheckServiceReference;
using DRARERO.FileTransferService.WebServiceHelper;
using DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference;
using ServiceConfiguration = DRARERO.FileTransferService.Configuration.ServiceConfiguration;

namespace DRARERO.FileTransferService
{
  internal partial class FileTransferService : ServiceBase
  {

    /// <summary>
    /// Constructing the Thread only binds it to FileTransferServiceWorker; it does not run until
    /// Start is called on it, and being static it is shared by every instance in the process.
    /// </summary>
    private static readonly Thread FileTransferServiceWorkerThread = new Thread(FileTransferServiceWorker);

    /* Methods */
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on an explicit Dispose, not from a finalizer,
      // since managed objects may already be gone there.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ServiceName = "DRARERO-FTS";
    }

    /// <summary>
    /// Runs one full pass over all accounts and returns at once if a stop was requested. Files are
    /// archived in the order DownloadNext yields them. The matching timestamp advances only after a
    /// container is written, so a failed file is fetched again on the next pass. An exception
    /// inside one account ends the whole pass, and later accounts wait for the next call.
    /// </summary>
    private void ImportFleetboardFiles()
    {
      if (FileTransferServiceWorkerThreadStop)
        return;
      // Declared outside the loops so the error entry after each download loop can still name the
      // last file fetched.
      bool download;
      DateTime fileTimestamp = default(DateTime);
      string fileName = null;
      try
      {
        try
        {
          foreach (FleetboardAccount fleetboardAccount in ServiceConfiguration.FleetboardAccounts)
          {
            if (fleetboardAccount == null)
              continue;
            if (FleetboardService.Login(fleetboardAccount.FleetName, fleetboardAccount.User, fleetboardAccount.Password))
            {
              if (FleetboardService.DownloadSessionOpen)
              {
                try
                {
                  // Every enum value is checked against the account's DownloadType mask. Only
                  // values mapped to card or mass data set the download flag and are downloaded.
                  foreach (FleetboardAccountDownloadType downloadType in Enum.GetValues(typeof (FleetboardAccountDownloadType)))
                  {
                    download = false;
                    DateTime lastDataAccess = DateTime.MinValue;
                    if ((fleetboardAccount.DownloadType & downloadType) == FleetboardAccountDownloadType.Drivers)
                    {
                      lastDataAccess = fleetboardAccount.LastCardDataAccess;
                      download = true;
                    }
                    if ((fleetboardAccount.DownloadType & downloadType) == FleetboardAccountDownloadType.Vehicles)
                    {
                      lastDataAccess = fleetboardAccount.LastMassDataAccess;
                      download = true;
                    }
                    if (lastDataAccess < DateTime.MinValue)
                      lastDataAccess = DateTime.MinValue;
                    if (download)
                    {
                      byte[] fileData;
                      // DownloadNext returns null once nothing is left for this type. It fills
                      // fileTimestamp and fileName with the timestamp and name of the file it
                      // returns, so both are read only after a non-null result.
                      while ((fileData = FleetboardService.DownloadNext(downloadType, lastDataAccess, out fileTimestamp, out fileName)) != null)
                      {
                        if (FileTransferServiceWorkerThreadStop)
                          return;
                        // A file with an empty name is skipped without being archived and without
                        // advancing the timestamp.
                        if (fileData != null && fileName != "")
                        {
                          // With a customer number the name gets a four-digit prefix, e.g.
                          // customer 42 and C_abc.ddd give 0042_C_abc.ddd. Such a name no longer
                          // starts with C_ or M_, so CreateContainerFile records its type as
                          // Unknown.
                          if (fleetboardAccount.Customer.HasValue && ServiceConfiguration.FileReceiver == FileReceiverType.Original)
                            fileName = string.Format("{0:0000}_{1}", fleetboardAccount.Customer.Value, fileName);
                          string containerFileName;
                          byte[] containerFileContent;
                          // The fleet name fills the Computername fields of the table of contents,
                          // and the module number is always 0 for Fleetboard files.
                          CreateContainerFile(SerialNumber, fleetboardAccount.FleetName, GetNormalizedFileName(fileName), fileData, out containerFileName, out containerFileContent, 0U, fleetboardAccount.OrganizationalUnitName);
                          // A container that could not be made is logged there and skipped here.
                          if (containerFileName == null)
                            continue;
                          string archiveFilePath = Path.Combine(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), containerFileName);
                          int num = 1;
                          // A taken name gets a counter before the extension, e.g. C_x.ZAC, then
                          // C_x(1).ZAC, C_x(2).ZAC, until a free name is found.
                          while (File.Exists(archiveFilePath))
                          {
                            archiveFilePath = string.Format("{0}{1}({2}){3}", ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(containerFileName), num, Path.GetExtension(containerFileName));
                            ++num;
                          }
                          try
                          {
                            File.WriteAllBytes(archiveFilePath, containerFileContent);
                          }
                          catch (Exception ex)
                          {
                            EventLog.WriteEntry(string.Format("Fehler beim Speichern der vom Fleetboard-Konto \"{0}\" abgerufenen Datei \"{1}\" im Archiv unter \"{2}\":\n{3}", fleetboardAccount.FleetName, fileName, archiveFilePath, ex.Message), EventLogEntryType.Error);
                            // On a write error the timestamp is not advanced, so this file is
                            // requested again next time.
                            continue;
                          }
                          EventLog.WriteEntry(string.Format("Die Datei \"{0}\" wurde erfolgreich vom Fleetboard-Konto \"{1}\" abgerufen und im Archiv unter \"{2}\" gespeichert.", fileName, fleetboardAccount.FleetName, archiveFilePath), EventLogEntryType.Information);
                          // Only Drivers files move LastCardDataAccess; any other type moves
                          // LastMassDataAccess.
                          if (downloadType == FleetboardAccountDownloadType.Drivers)
                            fleetboardAccount.LastCardDataAccess = fileTimestamp;
                          else
                            fleetboardAccount.LastMassDataAccess = fileTimestamp;
                        }
                      }
                      // An error reported by the service after the loop wins over the success
                      // entry. The file named in it is the last one fetched, or the download type
                      // if nothing came back.
                      if (FleetboardService.GetLastError() != "")
                        EventLog.WriteEntry(string.Format("Fehler beim Download \"{0}\" vom Fleetboard \"{1}\":\n{2}", fileName ?? downloadType.ToString(), fleetboardAccount.FleetName, FleetboardService.GetLastError()), EventLogEntryType.Error);
                      else if (FleetboardService.FilesDownloadFinished)
                        EventLog.WriteEntry(string.Format("{1} {0}-Datei(en) vom Fleetboard \"{2}\":\nErfolgreich runtergelden.", downloadType, FleetboardService.DownloadsCount(downloadType), fleetboardAccount.FleetName), EventLogEntryType.Information);
                    }
                  }
                  // Set only when every download type finished without an exception and without a
                  // stop request.
                  fleetboardAccount.LastAccess = DateTime.UtcNow;
                }
                finally
                {
                  // Also runs on the early return for a stop request, so the session is always
                  // closed once it was opened.
                  FleetboardService.DownloadSessionClose();
                }
              }
              else
                EventLog.WriteEntry(string.Format("Fehler beim Öffnen der Fleetboard Download-Sitzung {0}", FleetboardService.GetLastError()), EventLogEntryType.Error);
            }
            else
              EventLog.WriteEntry(string.Format("Fehler beim Login Fleetboard Konto {0}", FleetboardService.GetLastError()), EventLogEntryType.Error);
            // Runs after a failed login too, but not when the pass returns early for a stop
            // request.
            ServiceConfiguration.SaveConfiguration(ServiceName);
          }
        }
        catch (Exception ex)
        {
          EventLog.WriteEntry(string.Format("Fehler beim Lesen der Fleetboard Konten aus dem Konfigdatei {0}: {1}", ex.GetType(), ex.Message), EventLogEntryType.Error);
        }
      }
      catch (Exception ex)
      {
        // The inner handler already catches every exception, so this one only sees what that
        // handler itself throws while logging.
        EventLog.WriteEntry(string.Format("Beim Importieren von Fleetboard-Konten ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
      }
    }

    /// <summary>
    /// Replaces each character outside ASCII letters, digits, underscore and dot with a hyphen,
    /// then collapses runs of hyphens. For example, "C_Müller  01.ddd" first becomes
    /// "C_M-ller--01.ddd" and then "C_M-ller-01.ddd".
    /// </summary>
    private static string GetNormalizedFileName(string fileName)
    {
      fileName = Regex.Replace(fileName, @"[^A-Za-z0-9_\.]", "-");
      fileName = Regex.Replace(fileName, @"[-]{2,}", "-");
      return fileName;
    }

    /// <summary>
    /// Builds the container fully in memory with two entries: the file itself and a text entry
    /// named "Table of Contents". Any exception is logged, and both outputs are set to null, which
    /// callers must check.
    /// </summary>
    private void CreateContainerFile(string serialNumber, string terminalName, string fileName, byte[] fileContent, out string containerFileName, out byte[] containerFileContent, uint moduleNumber, string organizationalUnitName)
    {
      try
      {
        byte[] buffer = new byte[4096];
        // The extension is replaced or added, e.g. C_x.ddd becomes C_x.ZAC and C_x becomes
        // C_x.ZAC.
        containerFileName = Path.ChangeExtension(fileName, "ZAC");
        MemoryStream fileData = new MemoryStream(fileContent);
        MemoryStream containerFileData = new MemoryStream();
        ZipOutputStream containerFile = new ZipOutputStream(containerFileData);
        containerFile.Password = "<container-password>";
        containerFile.SetLevel(5);
        // No Zip64 extensions are written, so the container stays in the classic zip format.
        containerFile.UseZip64 = UseZip64.Off;
        ZipEntry containerEntry = new ZipEntry(fileName);
        containerFile.PutNextEntry(containerEntry);

        StreamUtils.Copy(fileData, containerFile, buffer);

        containerEntry = new ZipEntry("Table of Contents");
        containerFile.PutNextEntry(containerEntry);
        string type;
        // The prefix test ignores case, so c_, m_ and rfid_ are matched as well.
        if (fileName.StartsWith("C_", StringComparison.OrdinalIgnoreCase))
        {
          type = "DDD_C";
        }
        else if (fileName.StartsWith("M_", StringComparison.OrdinalIgnoreCase))
        {
          type = "DDD_M";
        }
        else if (fileName.StartsWith("RFID_", StringComparison.OrdinalIgnoreCase))
        {
          type = "RFID";
        }
        else
        {
          type = "Unknown";
        }
        // The text is in INI form with CRLF line breaks. FileSize is the uncompressed byte count,
        // ArchiveDate is UTC as yyyyMMddHHmmss, and ZipVersion is the loaded SharpZipLib assembly
        // version.
        string tableOfContents = string.Format("[Main]\r\nSerialNumber={0}\r\nComputername={1}\r\nArchiver={2}\r\nArchiverVersion={3}\r\nModulNumber={4}\r\nZipVersion={5}\r\n\r\n[DRARERO-WEB]\r\nOrganizationalUnitName={10}\r\n\r\n[File1]\r\nName={6}\r\nFiletype={7}\r\nFileSize={8}\r\nSerialNumber={0}\r\nComputername={1}\r\nArchiveDate={9:yyyyMMddHHmmss}\r\nArchiver={2}\r\nArchiverVersion={3}\r\nModulNumber={4}"
                                              , serialNumber, terminalName, "DRARERO-FTS", Application.ProductVersion, moduleNumber, Assembly.Load("ICSharpCode.SharpZipLib").GetName().Version, fileName, type, fileContent.Length, DateTime.UtcNow, organizationalUnitName);

        // Encoding.Default is the machine's ANSI code page on .NET Framework, so non-ASCII
        // characters in names are stored according to that code page.
        StreamUtils.Copy(new MemoryStream(Encoding.Default.GetBytes(tableOfContents)), containerFile, buffer);
        // Finish writes the zip central directory; without it the bytes taken below would not form
        // a complete archive.
        containerFile.Finish();
        containerFileContent = containerFileData.ToArray();
      }
      catch (Exception ex)
      {
        EventLog.WriteEntry(string.Format("Beim Erstellen der ZAC-Datei ist ein unbekannter Fehler aufgetreten: {0}", ex), EventLogEntryType.Error);
        containerFileName = null;
        containerFileContent = null;
      }
    }

    /// <summary>
    /// Renames the file to the given extension in its own folder; a missing dot is added, so "ZAC"
    /// becomes ".ZAC". If that name exists, the name is built from the archive folder path with a
    /// counter, e.g. a(1).AAA. Returns the new path, or null after logging any failure.
    /// </summary>
    private string MoveToArchiveFile(string path, string extension = ".AAA")
    {
      try
      {
        if (!extension.StartsWith("."))
          extension = "." + extension;
        string archiveFilePath = Path.ChangeExtension(path, extension);
        int num = 1;
        while (File.Exists(archiveFilePath))
        {
          archiveFilePath = string.Format("{0}{1}({2}){3}", ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(ServiceName), Path.GetFileNameWithoutExtension(path), num, Path.GetExtension(archiveFilePath));
          ++num;
        }
        File.Move(path, archiveFilePath);
        // The moved file's write time is set to the local time of archiving.
        File.SetLastWriteTime(archiveFilePath, DateTime.Now);
        return archiveFilePath;
      }
      catch (Exception ex)
      {
        EventLog.WriteEntry(string.Format("Beim verschieben der Datei \"{0}\" ins Archiv ist ein unbekannter Fehler aufgetreten: {1}", path, ex), EventLogEntryType.Error);
        return null;
      }
    }

    /// <summary>
    /// Goes through adapters sorted by Id, and each wired Ethernet adapter overwrites the result,
    /// so the last match wins. PhysicalAddress.ToString gives 12 hex digits without separators, and
    /// characters 4 to 11 are kept, e.g. 001A2B3C4D5E gives 2B3C4D5E. Returns null when nothing
    /// matches. An exception keeps whatever an earlier adapter set.
    /// </summary>
    public static string GetSerialNumber()
    {
      string result = null;
      try
      {
        foreach (NetworkInterface networkInterface in (from x in NetworkInterface.GetAllNetworkInterfaces()
                                                       orderby x.Id
                                                       select x).ToArray<NetworkInterface>())
        {
          if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet || networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT || networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx || networkInterface.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet)
            result = networkInterface.GetPhysicalAddress().ToString().Substring(4, 8);
        }
      }
      catch (Exception)
      {
      }
      return result;
    }

    /// <summary>
    /// The endpoint comes from the FsCheckSvcUrl app setting, with a built-in address as fallback.
    /// All timeouts are one minute, and responses are limited to 64 KB.
    /// </summary>
    private FsCheckSvcSoapClient GetConfiguredFsCheckSvcSoapClient()
    {
      EndpointAddress remoteAddress = new EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["FsCheckSvcUrl"] ?? "https://fscheck.tachoeasy.com/FsCheck/FsCheckSvc.asmx");
      BasicHttpBinding basicHttpBinding = new BasicHttpBinding()
      {
        Name = "FsCheckSvcSoap",
        CloseTimeout = TimeSpan.Parse("00:01:00"),
        OpenTimeout = TimeSpan.Parse("00:01:00"),
        ReceiveTimeout = TimeSpan.Parse("00:01:00"),
        SendTimeout = TimeSpan.Parse("00:01:00"),
        AllowCookies = false,
        BypassProxyOnLocal = false,
        HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
        MaxBufferSize = 65536,
        MaxBufferPoolSize = 524288L,
        MaxReceivedMessageSize = 65536L,
        MessageEncoding = WSMessageEncoding.Text,
        TextEncoding = Encoding.UTF8,
        TransferMode = TransferMode.Buffered,
        ReaderQuotas = {
          MaxDepth = 32,
          MaxStringContentLength = 8192,
          MaxArrayLength = 16384,
          MaxBytesPerRead = 4096,
          MaxNameTableCharCount = 16384
        },
        Security = {
          Mode = BasicHttpSecurityMode.None,
          Transport = {
            ClientCredentialType = HttpClientCredentialType.None,
            ProxyCredentialType = HttpProxyCredentialType.None,
            Realm = ""
          },
          Message = {
            ClientCredentialType = BasicHttpMessageCredentialType.UserName,
            AlgorithmSuite = SecurityAlgorithmSuite.Default
          }
        }
      };
      // Only an https address switches on transport security; any other scheme keeps security mode
      // None.
      if (string.Compare(remoteAddress.Uri.Scheme, "https", StringComparison.OrdinalIgnoreCase) == 0)
        basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
      // Each branch replaces WebRequest.DefaultWebProxy, which is process-wide, so this also
      // changes the proxy for every later WebRequest in the service.
      switch (ServiceConfiguration.Proxy.Type)
      {
        case ProxyType.WebbrowserProxy:
          basicHttpBinding.UseDefaultWebProxy = true;
          // The proxy authenticates with the credentials of the account the service runs under.
          DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
          WebRequest.DefaultWebProxy = DefaultWebProxy;
          break;
        case ProxyType.CustomProxy:
          basicHttpBinding.UseDefaultWebProxy = true;
          WebProxy webProxy = new WebProxy(ServiceConfiguration.Proxy.Address, ServiceConfiguration.Proxy.Port);
          // Credentials are attached when either the user or the password is set; otherwise the
          // proxy is used without credentials.
          if (!string.IsNullOrEmpty(ServiceConfiguration.Proxy.User) || !string.IsNullOrEmpty(ServiceConfiguration.Proxy.Password))
            webProxy.Credentials = new NetworkCredential(ServiceConfiguration.Proxy.User, ServiceConfiguration.Proxy.Password);
          WebRequest.DefaultWebProxy = webProxy;
          break;
        default:
          basicHttpBinding.UseDefaultWebProxy = false;
          // Any other proxy type clears the global proxy, so requests go out directly.
          WebRequest.DefaultWebProxy = null;
          break;
      }
      return new FsCheckSvcSoapClient(basicHttpBinding, remoteAddress);
    }

    /// <summary>
    /// Builds the client from the configured web service URL, using the same binding, security and
    /// proxy rules as the FsCheck client.
    /// </summary>
    private WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoapClient GetConfiguredFileTransferWebServiceSoapClient()
    {
      string url = ServiceConfiguration.WebService.URL;
      // One trailing slash is removed before the service path is appended, so a URL ending in
      // /app/ gives /app/Services/FileTransferWebService.asmx. An empty URL makes both sides -1,
      // so Remove is called with -1 and throws.
      if (url.LastIndexOf('/') == url.Length - 1)
        url = url.Remove(url.LastIndexOf('/'), 1);
      EndpointAddress remoteAddress = new EndpointAddress(url + "/Services/FileTransferWebService.asmx");
      BasicHttpBinding basicHttpBinding = new BasicHttpBinding()
      {
        Name = "FileTransferWebServiceSoap",
        CloseTimeout = TimeSpan.Parse("00:01:00"),
        OpenTimeout = TimeSpan.Parse("00:01:00"),
        ReceiveTimeout = TimeSpan.Parse("00:01:00"),
        SendTimeout = TimeSpan.Parse("00:01:00"),
        AllowCookies = false,
        BypassProxyOnLocal = false,
        HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
        MaxBufferSize = 65536,
        MaxBufferPoolSize = 524288L,
        MaxReceivedMessageSize = 65536L,
        MessageEncoding = WSMessageEncoding.Text,
        TextEncoding = Encoding.UTF8,
        TransferMode = TransferMode.Buffered,
        ReaderQuotas = {
          MaxDepth = 32,
          MaxStringContentLength = 8192,
          MaxArrayLength = 16384,
          MaxBytesPerRead = 4096,
          MaxNameTableCharCount = 16384
        },
        Security = {
          Mode = BasicHttpSecurityMode.None,
          Transport = {
            ClientCredentialType = HttpClientCredentialType.None,
            ProxyCredentialType = HttpProxyCredentialType.None,
            Realm = ""
          },
          Message = {
            ClientCredentialType = BasicHttpMessageCredentialType.UserName,
            AlgorithmSuite = SecurityAlgorithmSuite.Default
          }
        }
      };
      if (string.Compare(remoteAddress.Uri.Scheme, "https", StringComparison.OrdinalIgnoreCase) == 0)
        basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
      switch (ServiceConfiguration.Proxy.Type)
      {
        case ProxyType.WebbrowserProxy:
          basicHttpBinding.UseDefaultWebProxy = true;
          DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
          WebRequest.DefaultWebProxy = DefaultWebProxy;
          break;
        case ProxyType.CustomProxy:
          basicHttpBinding.UseDefaultWebProxy = true;
          WebProxy webProxy = new WebProxy(ServiceConfiguration.Proxy.Address, ServiceConfiguration.Proxy.Port);
          if (!string.IsNullOrEmpty(ServiceConfiguration.Proxy.User) || !string.IsNullOrEmpty(ServiceConfiguration.Proxy.Password))
            webProxy.Credentials = new NetworkCredential(ServiceConfiguration.Proxy.User, ServiceConfiguration.Proxy.Password);
          WebRequest.DefaultWebProxy = webProxy;
          break;
        default:
          basicHttpBinding.UseDefaultWebProxy = false;
          WebRequest.DefaultWebProxy = null;
          break;
      }
      return new WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoapClient(basicHttpBinding, remoteAddress);
    }

    /// <summary>
    /// Holds a file name and the time it was received; both are set once in the constructor and
    /// cannot change.
    /// </summary>
    public class VolvoFileMetaData
    {
      public string FileName { get; }
      public DateTime ReceivedDateTime { get; }

      public VolvoFileMetaData(string fileName, DateTime receivedDateTime)
      {
        FileName = fileName;
        ReceivedDateTime = receivedDateTime;
      }
    }

    /// <summary>
    /// Holds a numeric id, a name and a creation time, all set once in the constructor.
    /// </summary>
    private class ManRioFileMetaData
    {
      public long ID { get; }
      public string Name { get; }
      public DateTime Created { get; }

      public ManRioFileMetaData(long id, string name, DateTime created)
      {
        ID = id;
        Name = name;
        Created = created;
      }
    }
  }

}
