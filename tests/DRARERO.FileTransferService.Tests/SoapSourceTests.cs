// Fleetboard, driving-licence checks, Peltalor and the web receiver against the SOAP stand-ins
// in stubs/servers/. The clients read their endpoints from the service's app config, which xunit (-noappdomain)
// does not load: each test runs in an AppDomain whose configuration file is the service's
// DRARERO.FileTransferService.exe.config with every 127.0.0.1 address moved to the stand-in's free port.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using Xunit;
using DownloadType = global::FileTransferService.Core.Enums.FleetboardAccountDownloadType;

namespace DRARERO.FileTransferService.Tests
{
    /// <summary>
    /// Each test passes a body to Run, and the body executes in a separate AppDomain. It captures
    /// no local of the calling test and receives the server folder and port as arguments. Static
    /// fields are initialised again in that domain; they hold fixed dates, so both domains see the
    /// same values.
    /// </summary>
    public class SoapSourceTests
    {
        /// <summary>
        /// Set as file times with SetLastWriteTimeUtc, so this value is read as UTC.
        /// </summary>
        private static readonly DateTime Stamp = new DateTime(2024, 5, 6, 7, 8, 9);
        /// <summary>
        /// Start of Unix time, used to turn the second counts in checks.txt into dates.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1);

        [Fact]
        public void FleetboardImportArchivesNewDriverAndVehicleFilesOnce() => Run("fleetboard.py", "fleet user secret", (server, port) =>
        {
            File.SetLastWriteTimeUtc(Write(server, "Drivers/card.ddd"), Stamp);
            File.SetLastWriteTimeUtc(Write(server, "Vehicles/unit.ddd"), Stamp.AddHours(1));
            // Both last-access times lie a day before the files, so round one sees both files as
            // new.
            var account = new FleetboardAccount { FleetName = "fleet", User = "user", Password = "secret", DownloadType = DownloadType.DriversAndVehicles, LastCardDataAccess = Stamp.AddDays(-1), LastMassDataAccess = Stamp.AddDays(-1) };
            using (var harness = new ServiceHarness(c => c.FleetboardAccounts.Add(account)))
            {
                harness.Call("ImportFleetboardFiles");
                harness.Call("ImportFleetboardFiles");

                // Names carry each file's time as yyyyMMdd_HHmm, the vehicle one an hour later.
                // The trailing digits are matched loosely because the test does not fix them.
                // Exactly two entries after two rounds shows the second round archived nothing.
                Assert.Collection(Archive(harness), f => Assert.Matches(@"^C_20240506_0708_\d+\.ZAC$", f), f => Assert.Matches(@"^M_20240506_0808_\d+\.ZAC$", f));
                Assert.Equal(Stamp, account.LastCardDataAccess);
                // Each access time has moved to the time of the file it fetched, which is why
                // round two finds nothing newer.
                Assert.Equal(Stamp.AddHours(1), account.LastMassDataAccess);
            }
        });

        [Fact]
        public void FleetboardLoginWithWrongPasswordArchivesNothingAndIsLogged() => Run("fleetboard.py", "fleet user secret", (server, port) =>
        {
            File.SetLastWriteTimeUtc(Write(server, "Drivers/card.ddd"), Stamp);
            using (var harness = new ServiceHarness(c => c.FleetboardAccounts.Add(new FleetboardAccount { FleetName = "fleet", User = "user", Password = "wrong", LastCardDataAccess = Stamp.AddDays(-1) })))
            {
                harness.Call("ImportFleetboardFiles");

                Assert.Empty(Archive(harness));
                Assert.Contains(harness.LogMessages(), m => m.StartsWith("Fehler beim Login Fleetboard Konto"));
            }
        });

        [Fact]
        public void FleetboardDownloadSessionThatCannotOpenIsLoggedInEveryRound() => Run("fleetboard.py", "fleet user secret", (server, port) =>
        {
            // The download service's address has a scheme that the basic HTTP binding refuses: the login works, opening the download client fails.
            using (var harness = new ServiceHarness(c => c.FleetboardAccounts.Add(new FleetboardAccount { FleetName = "fleet", User = "user", Password = "secret" })))
            {
                harness.Call("ImportFleetboardFiles");
                harness.Call("ImportFleetboardFiles");

                // Two errors from two rounds show that every round tries to open the download
                // session again. The edit passed to Run swaps http for net.tcp only before
                // "://host:port/DownloadService", because the lookahead leaves the rest of the
                // address unchanged.
                var errors = harness.LogMessages().Where(m => m.StartsWith("Fehler beim Öffnen der Fleetboard Download-Sitzung")).ToArray();
                Assert.Equal(2, errors.Length);
                Assert.All(errors, m => Assert.Contains("net.tcp", m));
            }
        }, config => Regex.Replace(config, @"http(?=://[\d.:]+/DownloadService)", "net.tcp"));

        [Fact]
        public void DrivingLicenseInspectionsArchiveEachCheckOnceAndAdvanceTheTimestamp() => Run("fscheck.py", "user secret", (server, port) =>
        {
            // Seconds since the epoch, one day ago, truncated to uint.
            var first = (uint) DateTime.UtcNow.AddDays(-1).Subtract(Epoch).TotalSeconds;
            // Three checks: at first, at first+60, and at first-60. Each line is a second count
            // followed by the card bytes.
            File.WriteAllText(Path.Combine(server, "checks.txt"), $"{first};04:A1:B2\n{first + 60};0A:0B:0C\n{first - 60};01:02\n");
            // A stored timestamp of first-1 makes the check at first-60 too old to archive, while
            // the other two are newer.
            var account = new DrivingLicenseInspectionAccount { User = "user", Password = "secret", DrivingLicenseInspectionTimestamp = first - 1 };
            using (var harness = new ServiceHarness(c => c.DrivingLicenseInspectionAccounts.Add(account)))
            {
                harness.Call("ImportDrivingLicenseInspections");
                harness.Call("ImportDrivingLicenseInspections");

                var time = Epoch.AddSeconds(first);
                // Each name is RFID_ followed by the check time and the card bytes in reverse
                // order: 04:A1:B2 becomes B2A104 and 0A:0B:0C becomes 0C0B0A.
                Assert.Equal(new[] { $"RFID_{time:yyyyMMdd_HHmmss}_B2A104.ZAC", $"RFID_{time.AddMinutes(1):yyyyMMdd_HHmmss}_0C0B0A.ZAC" }, Archive(harness));
                // The timestamp moves to the newest check, first+60, so the second round archives
                // nothing more.
                Assert.Equal(first + 60, account.DrivingLicenseInspectionTimestamp);
            }
        });

        [Fact]
        public void DrivingLicenseStatusOtherThanOneKeepsTheTimestampAndIsLogged() => Run("fscheck.py", "user secret", (server, port) =>
        {
            File.WriteAllText(Path.Combine(server, "checks.txt"), $"{(uint) DateTime.UtcNow.AddHours(-1).Subtract(Epoch).TotalSeconds};04:A1:B2\n");
            var account = new DrivingLicenseInspectionAccount { User = "user", Password = "wrong", DrivingLicenseInspectionTimestamp = 5 };
            using (var harness = new ServiceHarness(c => c.DrivingLicenseInspectionAccounts.Add(account)))
            {
                harness.Call("ImportDrivingLicenseInspections");

                Assert.Empty(Archive(harness));
                // The wrong password leads to the logged status 2, and the stored timestamp stays
                // at 5.
                Assert.Equal(5u, account.DrivingLicenseInspectionTimestamp);
                Assert.Contains(harness.LogMessages(), m => m.Contains("Führerscheinkontroll-Account \"user\":\nStatus 2"));
            }
        });

        [Fact]
        public void PeltalorImportArchivesNewCardsAndVehicleDownloadsOnce() => Run("peltalor.py", "customer user secret", (server, port) =>
        {
            // Card files are named last name, first name and card number. The expected archive
            // name keeps only the last name's initial: Muster_Max_DF0001 becomes M_Max_DF0001.
            Write(server, "Drivercards/Muster_Max_DF0001.ddd");
            // A card without a last name is logged and does not keep the others from being reported as exported.
            Write(server, "Drivercards/_Max_DF0002.ddd");
            // Spaces in the vehicle name become underscores in the archive name, so B XY 123
            // becomes B_XY_123.
            Write(server, "Tacho/B XY 123_WDB0001.ddd");
            using (var harness = new ServiceHarness(c => c.PeltalorAccounts.Add(new PeltalorAccount { CustomerName = "customer", UserName = "user", Password = "secret" })))
            {
                harness.Call("ImportPeltalorFiles");
                harness.Call("ImportPeltalorFiles");

                // Only the card with a last name and the vehicle file are archived, each once
                // across two rounds.
                Assert.Collection(Archive(harness), f => Assert.Matches(@"^C_\d{8}_\d{4}_M_Max_DF0001\.ZAC$", f), f => Assert.Matches(@"^M_\d{8}_\d{4}_B_XY_123_WDB0001\.ZAC$", f));
                Assert.Contains(harness.LogMessages(), m => m.StartsWith("Beim Import von Peltalor-Account \"customer\" ist ein unbekannter Fehler aufgetreten"));
            }
        });

        [Fact]
        public void WebReceiverGetsEachContainerAndTheSentOnesBecomeAaa() => Run("filetransferwebservice.py", "4711 user secret", (server, port) =>
        {
            // The receiver cannot store a file where its output folder holds a folder of that name: it refuses B.
            Directory.CreateDirectory(Path.Combine(server, "B.ZAC"));
            // The receiver gets the server's port, customer 4711 and user "user", matching the
            // arguments Run passes to the server.
            using (var harness = new ServiceHarness(c => Receiver(c, port, "secret")))
            {
                File.WriteAllText(Path.Combine(harness.ArchiveFolder, "A.ZAC"), "container A");
                File.WriteAllText(Path.Combine(harness.ArchiveFolder, "B.ZAC"), "container B");

                harness.Call("TransferArchiveFiles");

                Assert.Equal("container A", File.ReadAllText(Path.Combine(server, "A.ZAC")));
                // Only the container the server accepted is renamed to .AAA; the refused B stays
                // .ZAC so a later transfer can send it again.
                Assert.Equal(new[] { "A.AAA", "B.ZAC" }, Archive(harness));
                Assert.Contains(harness.LogMessages(), m => m.StartsWith("Fehler bei der Übertragung der Datei") && m.Contains("B.ZAC"));
            }
        });

        [Fact]
        public void WebReceiverRefusingTheLoginKeepsTheContainersAndIsLogged() => Run("filetransferwebservice.py", "4711 user secret", (server, port) =>
        {
            using (var harness = new ServiceHarness(c => Receiver(c, port, "wrong")))
            {
                File.WriteAllText(Path.Combine(harness.ArchiveFolder, "A.ZAC"), "container A");

                harness.Call("TransferArchiveFiles");

                Assert.Equal(new[] { "A.ZAC" }, Archive(harness));
                // With the login refused, no container is sent and A.ZAC keeps its name.
                Assert.Contains("Fehler bei der Anmeldung am Server:\nInvalidUserPassword", harness.LogMessages());
            }
        });

        /// <summary>
        /// Switches the service to the web receiver and points it at the local server, with a
        /// trailing slash on the URL.
        /// </summary>
        private static void Receiver(ServiceConfiguration configuration, int port, string password)
        {
            configuration.FileReceiver = FileReceiverType.Web;
            configuration.WebService.URL = $"http://127.0.0.1:{port}/";
            configuration.WebService.Customer = 4711;
            configuration.WebService.User = "user";
            configuration.WebService.Password = password;
        }

        /// <summary>
        /// Creates any subfolders the name contains and returns the full path so callers can set
        /// the file's time.
        /// </summary>
        private static string Write(string folder, string name)
        {
            var path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "tachograph data of " + name);
            return path;
        }

        private static string[] Archive(ServiceHarness harness) => Directory.GetFiles(harness.ArchiveFolder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        /// <summary>
        /// Starts stubs/servers/STAND_IN on a free port (arguments: PORT, its folder, then account) and runs
        /// body(its folder, port) in an AppDomain configured with the service's app config pointed at that port
        /// (and changed by edit, if given).
        /// </summary>
        private static void Run(string standIn, string account, Action<string, int> body, Func<string, string> edit = null)
        {
            var port = ServiceHarness.FreePort();
            var bin = Path.GetDirectoryName(typeof(SoapSourceTests).Assembly.Location);
            var folder = Path.Combine(Path.GetTempPath(), "fts-soap-" + Guid.NewGuid().ToString("N"));
            var server = Directory.CreateDirectory(Path.Combine(folder, "server")).FullName;
            var config = Path.Combine(folder, "service.config");
            var text = Regex.Replace(File.ReadAllText(Path.Combine(bin, "DRARERO.FileTransferService.exe.config")), @"127\.0\.0\.1:\d+", "127.0.0.1:" + port);
            File.WriteAllText(config, edit == null ? text : edit(text));
            // The account string is split on single spaces with no empty-entry removal, which fits
            // the callers' strings because none contains a double space.
            using (var process = ServiceHarness.StartStandIn("servers/" + standIn, port, (server + " " + account).Split(' ')))
            {
                // ApplicationBase is the test's bin folder, so the new domain loads the same
                // assemblies. ConfigurationFile is the edited copy, so the clients read the local
                // endpoints.
                var domain = AppDomain.CreateDomain(standIn, null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = config });
                try
                {
                    domain.SetData("body", body);
                    domain.SetData("server", server);
                    domain.SetData("port", port);
                    // The values travel as domain data, and DoCallBack runs the static RunBody
                    // inside the new domain.
                    domain.DoCallBack(RunBody);
                    var error = (string) domain.GetData("error");
                    // Exceptions in the body come back only as text under "error", so the
                    // assertion fails with the full exception text in this domain.
                    Assert.True(error == null, error);
                }
                finally
                {
                    process.Kill();
                    process.WaitForExit();
                    // The server is stopped and the domain unloaded before the temp folder with
                    // the config and server files is deleted.
                    AppDomain.Unload(domain);
                    Directory.Delete(folder, true);
                }
            }
        }

        /// <summary>
        /// Runs inside the test domain. It reads the body and its arguments from domain data and
        /// records any exception as a string for Run, instead of letting the exception cross back
        /// between domains.
        /// </summary>
        private static void RunBody()
        {
            var domain = AppDomain.CurrentDomain;
            try
            {
                ((Action<string, int>) domain.GetData("body"))((string) domain.GetData("server"), (int) domain.GetData("port"));
            }
            catch (Exception e)
            {
                domain.SetData("error", e.ToString());
            }
        }
    }
}
