/*
 * Checks that ServiceConfiguration saves and loads the service's settings correctly, and how
 * loading handles unreadable values, a missing or broken file and the created default. Each test
 * instance uses its own service name, so it gets its own settings folder, and Dispose deletes that
 * folder afterwards. WriteFile puts raw XML where LoadConfiguration reads, so a test can feed it
 * text that SaveConfiguration would never write.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    public class ConfigurationTests : IDisposable
    {
        /// <summary>
        /// The GUID in N format is 32 hex digits with no hyphens. xUnit builds a new instance for
        /// each test, so no two tests share a settings folder.
        /// </summary>
        private readonly string _serviceName = "Test-" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// Runs after each test, and the recursive delete removes the configuration file along with
        /// anything else under the folder. A test that never created the folder leaves nothing to
        /// remove.
        /// </summary>
        public void Dispose()
        {
            var folder = ServiceConfiguration.GetServiceApplicationDataFolderPath(_serviceName);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        private void WriteFile(string text)
        {
            // The folder is created first because File.WriteAllText does not create missing
            // directories. The text is then written as UTF-8 and replaces any earlier file.
            Directory.CreateDirectory(ServiceConfiguration.GetServiceApplicationDataFolderPath(_serviceName));
            File.WriteAllText(ServiceConfiguration.GetServiceConfigurationFilePath(_serviceName), text, Encoding.UTF8);
        }

        [Fact]
        public void SaveThenLoadKeepsAnEntryInEachList()
        {
            // The folder is made ready before saving, so this test does not depend on whether
            // SaveConfiguration creates it.
            Directory.CreateDirectory(ServiceConfiguration.GetServiceApplicationDataFolderPath(_serviceName));
            var configuration = new ServiceConfiguration(_serviceName) { PollInterval = TimeSpan.FromMinutes(5), DeleteInterval = 12, FileReceiver = FileReceiverType.Web, ArchivePath = "/tmp/import" };
            configuration.WebService.URL = "http://127.0.0.1:1";
            configuration.WebService.Password = "web-secret";
            configuration.WebService.Customer = 4711;
            configuration.Proxy.Type = ProxyType.CustomProxy;
            configuration.Proxy.Port = 3128;
            // Each list gets one entry with values that differ from the defaults, so each value
            // read back proves that list's entry was written and read.
            configuration.DtcoTerminals.Add(new DtcoTerminal { Name = "dtco", Password = "dtco-secret", Customer = 12, HttpPort = 8080 });
            configuration.IndoorTerminals.Add(new IndoorTerminal { Name = "indoor", Port = 1234 });
            // The key is itself JSON text, and the assertion below checks that its quotes and
            // braces come back unchanged through the file.
            configuration.VdoSmartTerminals.Add(new VdoSmartTerminal { Name = "vdo", DltKey = "{\"private_key\":\"k\"}" });
            configuration.Folders.Add(new Folder { Path = "/tmp/in", Customer = 7 });
            // global:: is needed here because, inside namespace DRARERO.FileTransferService, the
            // name FileTransferService would resolve to that nested namespace rather than the
            // top-level one that holds FleetboardAccountDownloadType.
            configuration.FleetboardAccounts.Add(new FleetboardAccount { FleetName = "fleet", Password = "fb-secret", DownloadType = global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Vehicles });
            configuration.LostAndFoundAccounts.Add(new LostAndFoundAccount { User = "lf", Password = "lf-secret", FileIndex = 3 });
            configuration.FtpServers.Add(new FtpServer { Name = "ftp", Password = "ftp-secret" });
            configuration.SftpServers.Add(new SftpServer { Name = "sftp", Password = "sftp-secret" });
            configuration.TachoEasyAccounts.Add(new TachoEasyAccount { User = "te", DownloadFileTimestamp = 5 });
            configuration.DrivingLicenseInspectionAccounts.Add(new DrivingLicenseInspectionAccount { User = "dl", DrivingLicenseInspectionTimestamp = 6 });
            configuration.ManRioAccounts.Add(new ManRioAccount { IntegrationID = Guid.NewGuid(), DownloadFileTimestamp = 7 });
            configuration.VolvoAccounts.Add(new VolvoAccount { User = "volvo" });
            configuration.UbinamAccounts.Add(new UbinamAccount { User = "ubinam", FileIndex = 8 });
            configuration.ScaniaAccounts.Add(new ScaniaAccount { User = "scania" });
            configuration.OmniplusOnAccounts.Add(new OmniplusOnAccount { ClientID = "client", ClientSecret = "omni-secret", VehicleDownloadFileTimestamp = 9 });
            configuration.PeltalorAccounts.Add(new PeltalorAccount { UserName = "peltalor", Password = "pel-secret" });
            configuration.SaveConfiguration(_serviceName);

            // Reads back by service name alone, and the assertions below compare the result field
            // by field with the values set above.
            var loaded = ServiceConfiguration.LoadConfiguration(_serviceName);

            Assert.Equal(TimeSpan.FromMinutes(5), loaded.PollInterval);
            Assert.Equal(12, loaded.DeleteInterval);
            Assert.Equal(FileReceiverType.Web, loaded.FileReceiver);
            Assert.Equal("/tmp/import", loaded.ArchivePath);
            Assert.Equal("web-secret", loaded.WebService.Password);
            Assert.Equal(4711, loaded.WebService.Customer);
            Assert.Equal(ProxyType.CustomProxy, loaded.Proxy.Type);
            Assert.Equal(3128, loaded.Proxy.Port);
            Assert.Equal("dtco-secret", loaded.DtcoTerminals.Single().Password);
            Assert.Equal(12, loaded.DtcoTerminals.Single().Customer);
            Assert.Equal(8080, loaded.DtcoTerminals.Single().HttpPort);
            // Customer was never set on the indoor terminal, so getting null shows that an absent
            // value is not turned into 0.
            Assert.Null(loaded.IndoorTerminals.Single().Customer);
            Assert.Equal(1234, loaded.IndoorTerminals.Single().Port);
            Assert.Equal("{\"private_key\":\"k\"}", loaded.VdoSmartTerminals.Single().DltKey);
            Assert.Equal(7, loaded.Folders.Single().Customer);
            Assert.Equal("fb-secret", loaded.FleetboardAccounts.Single().Password);
            Assert.Equal(global::FileTransferService.Core.Enums.FleetboardAccountDownloadType.Vehicles, loaded.FleetboardAccounts.Single().DownloadType);
            Assert.Equal(3, loaded.LostAndFoundAccounts.Single().FileIndex);
            Assert.Equal("lf-secret", loaded.LostAndFoundAccounts.Single().Password);
            Assert.Equal("ftp-secret", loaded.FtpServers.Single().Password);
            Assert.Equal("sftp-secret", loaded.SftpServers.Single().Password);
            // The u suffix makes these expected values uint, to match the unsigned timestamp
            // properties.
            Assert.Equal(5u, loaded.TachoEasyAccounts.Single().DownloadFileTimestamp);
            Assert.Equal(6u, loaded.DrivingLicenseInspectionAccounts.Single().DrivingLicenseInspectionTimestamp);
            // IntegrationID is a random GUID, so the expected value is taken from the saved object
            // rather than written out.
            Assert.Equal(configuration.ManRioAccounts[0].IntegrationID, loaded.ManRioAccounts.Single().IntegrationID);
            Assert.Equal("volvo", loaded.VolvoAccounts.Single().User);
            Assert.Equal(8, loaded.UbinamAccounts.Single().FileIndex);
            Assert.Equal("scania", loaded.ScaniaAccounts.Single().User);
            Assert.Equal("omni-secret", loaded.OmniplusOnAccounts.Single().ClientSecret);
            Assert.Equal(9u, loaded.OmniplusOnAccounts.Single().VehicleDownloadFileTimestamp);
            Assert.Equal("pel-secret", loaded.PeltalorAccounts.Single().Password);
        }

        [Fact]
        public void UnreadableIntervalsFallBack()
        {
            // Neither value is usable: the test expects an unreadable PollInterval to load as one
            // minute and a negative DeleteInterval to load as 0.
            WriteFile("<ServiceConfiguration><PollInterval>soon</PollInterval><DeleteInterval>-4</DeleteInterval></ServiceConfiguration>");
            var loaded = ServiceConfiguration.LoadConfiguration(_serviceName);
            Assert.Equal(TimeSpan.FromMinutes(1), loaded.PollInterval);
            Assert.Equal(0, loaded.DeleteInterval);

            // A DeleteInterval that is not a number loads as 30, unlike the negative one above,
            // which gave 0.
            WriteFile("<ServiceConfiguration><DeleteInterval>many</DeleteInterval></ServiceConfiguration>");
            Assert.Equal(30, ServiceConfiguration.LoadConfiguration(_serviceName).DeleteInterval);
        }

        [Fact]
        public void MissingOrMalformedFileLoadsAsNull()
        {
            // Nothing has been written for this fresh service name, so the load finds no file and
            // must return null rather than throw.
            Assert.Null(ServiceConfiguration.LoadConfiguration(_serviceName));
            // The XML breaks off after an open element, and loading this broken file must also
            // give null.
            WriteFile("<ServiceConfiguration><PollInterval>");
            Assert.Null(ServiceConfiguration.LoadConfiguration(_serviceName));
        }

        [Fact]
        public void CreatedDefaultConfigurationLoads()
        {
            // TryCreateConfiguration returns true on success and writes the default file that the
            // next load reads.
            Assert.True(ServiceConfiguration.TryCreateConfiguration(_serviceName));
            var loaded = ServiceConfiguration.LoadConfiguration(_serviceName);
            Assert.NotNull(loaded);
            Assert.Equal(FileReceiverType.Original, loaded.FileReceiver);
            Assert.Equal(ProxyType.NoProxy, loaded.Proxy.Type);
            // Secrets in the default file come back as empty strings, not null.
            Assert.Equal("", loaded.WebService.Password);
            Assert.Equal("", loaded.Proxy.Password);
            // The default archive path is the service's own archive folder under its application
            // data folder.
            Assert.Equal(ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(_serviceName), loaded.ArchivePath);
            Assert.Empty(loaded.Folders);
        }
    }
}
