// The LOSTnFOUND, TachoEasy, MAN RIO, Volvo, Ubinam, Scania and OMNIplus ON imports
// against their stand-ins in stubs/servers/. The imports read their base addresses from appSettings, which
// xunit (-noappdomain) does not load from the service's config: each test adds them to the one Mono caches.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using DRARERO.FileTransferService.Configuration;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    public class RestSourceTests
    {
        /// <summary>
        /// Integration ID that Run hands to the integration-ID server and that AddAccount puts into
        /// the account only when the test passes the right secret.
        /// </summary>
        private const string IntegrationID = "0f8fad5b-d9cb-469f-a165-70867728950e";
        // The backslash must reach each server as it is, e.g. escaped in a JSON login.
        private const string Secret = @"se\cret";

        /// <summary>
        /// Each case gives the server script, the appSettings keys Run points at it (a bare key, or
        /// key=/path, space separated), the private import method to call, and the account state
        /// expected after three rounds as State renders it. That state is a file index for some
        /// sources and a download timestamp for others. For the source with separate driver and
        /// vehicle folders it is two timestamps joined by a slash.
        /// </summary>
        [Theory]
        [InlineData("lostandfound.py", "LostAndFoundUrl", "ImportLostAndFoundFiles", "2")]
        [InlineData("tachoeasy.py", "TachoEasyUrl=/RemoteDownload/RemoteDownloadSvc.asmx", "ImportTachoEasyFiles", "1714647600")]
        [InlineData("manrio.py", "ManRioUrl", "ImportManRioFiles", "1714647600")]
        [InlineData("volvo.py", "VolvoUrl", "ImportVolvoFiles", "1714647600")]
        [InlineData("ubinam.py", "UbinamUrl", "ImportUbinamFiles", "2")]
        [InlineData("scania.py", "ScaniaUrl", "ImportScaniaFiles", "1714647600")]
        [InlineData("omnipluson.py", "OmniplusOnTokenUrl=/oauth/token OmniplusOnUrl=/api", "ImportOmniplusOnFiles", "1714557600/1714647600")]
        public void ImportArchivesEachNewFileOnceWithCustomerPrefixAndSavesTheAccountState(string standIn, string settings, string import, string state) => Run(standIn, "", settings, () =>
        {
            // Customer 42 makes every archived name start with the prefix 0042, which the name
            // list below expects.
            using (var harness = new ServiceHarness(c => AddAccount(c, standIn, Secret)))
            {
                // The driver card's container cannot be written (a folder holds its name): it is fetched again next round.
                var blocked = Directory.CreateDirectory(Path.Combine(harness.ArchiveFolder, "0042_C_20240501_1000_A.ZAC"));
                harness.Call(import);
                // Removing the blocking folder lets round two archive the card. Round three must
                // then find nothing new: a file fetched twice would add a counted-up name such as
                // 0042_M_20240502_1100_B(1).ZAC, and the exact two-name list would fail.
                blocked.Delete();
                harness.Call(import);
                harness.Call(import);

                // The ordinal sort makes the expected order independent of culture, so C comes
                // before M.
                Assert.Equal(new[] { "0042_C_20240501_1000_A.ZAC", "0042_M_20240502_1100_B.ZAC" }, Directory.GetFiles(harness.ArchiveFolder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal(state, State(harness.Configuration, standIn));
                // Loading the settings file again by service name checks that the state was also
                // written to disk, not only changed in memory.
                Assert.Equal(state, State(ServiceConfiguration.LoadConfiguration(harness.Name), standIn));
            }
        });

        /// <summary>
        /// Each case names the server script, the keys, the import, the secret, an optional server
        /// flag and the expected start of a log line. The first seven refuse a wrong secret. The
        /// others use the right secret with a flag that makes the server send no session or send
        /// data that is not base64. Some prefixes stop after the account name because the detail
        /// after it differs.
        /// </summary>
        [Theory]
        [InlineData("lostandfound.py", "LostAndFoundUrl", "ImportLostAndFoundFiles", "wrong", "", "Fehler bei der Anmeldung von LOSTnFOUND-Konto \"user\":\nThe remote server returned an error: (401)")]
        [InlineData("tachoeasy.py", "TachoEasyUrl=/RemoteDownload/RemoteDownloadSvc.asmx", "ImportTachoEasyFiles", "wrong", "", "Fehler bei der Ermittlung der zu übertragenden Dateien vom TachoEASY-Konto \"user\":\nStatus 2")]
        [InlineData("manrio.py", "ManRioUrl", "ImportManRioFiles", "wrong", "", "Fehler bei der Anmeldung von MAN RIO-Konto")]
        [InlineData("volvo.py", "VolvoUrl", "ImportVolvoFiles", "wrong", "", "Fehler bei der Ermittlung der zu übertragenden Dateien vom Volvo-Konto \"user\":\nThe remote server returned an error: (401)")]
        [InlineData("ubinam.py", "UbinamUrl", "ImportUbinamFiles", "wrong", "", "Fehler bei der Anmeldung von Ubinam-Konto \"user\":\nThe remote server returned an error: (401)")]
        [InlineData("scania.py", "ScaniaUrl", "ImportScaniaFiles", "wrong", "", "Fehler bei der Anmeldung von Scania-Konto \"user\":\nThe remote server returned an error: (401)")]
        [InlineData("omnipluson.py", "OmniplusOnTokenUrl=/oauth/token OmniplusOnUrl=/api", "ImportOmniplusOnFiles", "wrong", "", "Fehler bei der Anmeldung von OMNIplus ON-Konto \"user\"")]
        [InlineData("lostandfound.py", "LostAndFoundUrl", "ImportLostAndFoundFiles", Secret, "--no-cookie", "Fehler bei der Anmeldung von LOSTnFOUND-Konto \"user\":\nEs wurde keine Session-ID übertragen")]
        [InlineData("ubinam.py", "UbinamUrl", "ImportUbinamFiles", Secret, "--no-cookie", "Fehler bei der Anmeldung von Ubinam-Konto \"user\":\nEs wurde keine Session-ID übertragen")]
        [InlineData("lostandfound.py", "LostAndFoundUrl", "ImportLostAndFoundFiles", Secret, "--bad-data", "Fehler beim Abrufen der zu übertragenden Dateien vom LOSTnFOUND-Konto \"user\"")]
        [InlineData("ubinam.py", "UbinamUrl", "ImportUbinamFiles", Secret, "--bad-data", "Fehler beim Abrufen der zu übertragenden Dateien vom Ubinam-Konto \"user\"")]
        [InlineData("scania.py", "ScaniaUrl", "ImportScaniaFiles", Secret, "--bad-data", "Fehler beim Abrufen der zu übertragenden Dateien vom Scania-Konto \"user\"")]
        public void RefusedLoginMissingSessionOrDataNotBase64ArchivesNothingKeepsTheStateAndIsLogged(string standIn, string settings, string import, string secret, string flag, string message) => Run(standIn, flag, settings, () =>
        {
            using (var harness = new ServiceHarness(c => AddAccount(c, standIn, secret)))
            {
                // Taken from the fresh account before the call; a failed round must leave this
                // value unchanged.
                var state = State(harness.Configuration, standIn);

                harness.Call(import);

                Assert.Empty(Directory.GetFiles(harness.ArchiveFolder));
                Assert.Equal(state, State(harness.Configuration, standIn));
                // StartsWith lets the logged line carry further detail after the expected prefix.
                Assert.Contains(harness.LogMessages(), m => m.StartsWith(message));
            }
        });

        /// <summary>
        /// Adds the one account the import will see, always user "user" for customer 42. The
        /// integration-ID source has no password, so a secret equal to Secret selects the ID its
        /// server expects, and any other secret selects a fresh Guid the server does not know. An
        /// unknown script name adds nothing, and State would then fail on an empty account list.
        /// </summary>
        private static void AddAccount(ServiceConfiguration configuration, string standIn, string secret)
        {
            switch (standIn)
            {
                case "lostandfound.py": configuration.LostAndFoundAccounts.Add(new LostAndFoundAccount { User = "user", Password = secret, Customer = 42 }); break;
                case "tachoeasy.py": configuration.TachoEasyAccounts.Add(new TachoEasyAccount { User = "user", Password = secret, Customer = 42 }); break;
                case "manrio.py": configuration.ManRioAccounts.Add(new ManRioAccount { IntegrationID = secret == Secret ? new Guid(IntegrationID) : Guid.NewGuid(), Customer = 42 }); break;
                case "volvo.py": configuration.VolvoAccounts.Add(new VolvoAccount { User = "user", Password = secret, Customer = 42 }); break;
                case "ubinam.py": configuration.UbinamAccounts.Add(new UbinamAccount { User = "user", Password = secret, Customer = 42 }); break;
                case "scania.py": configuration.ScaniaAccounts.Add(new ScaniaAccount { User = "user", Password = secret, Customer = 42 }); break;
                case "omnipluson.py": configuration.OmniplusOnAccounts.Add(new OmniplusOnAccount { ClientID = "user", ClientSecret = secret, Customer = 42 }); break;
            }
        }

        /// <summary>
        /// Renders the first account's progress marker as a string so a single Theory column can
        /// compare every source. The default branch serves the two-folder source and joins its
        /// driver and vehicle timestamps as driver/vehicle.
        /// </summary>
        private static string State(ServiceConfiguration configuration, string standIn)
        {
            switch (standIn)
            {
                case "lostandfound.py": return configuration.LostAndFoundAccounts[0].FileIndex.ToString();
                case "tachoeasy.py": return configuration.TachoEasyAccounts[0].DownloadFileTimestamp.ToString();
                case "manrio.py": return configuration.ManRioAccounts[0].DownloadFileTimestamp.ToString();
                case "volvo.py": return configuration.VolvoAccounts[0].DownloadFileTimestamp.ToString();
                case "ubinam.py": return configuration.UbinamAccounts[0].FileIndex.ToString();
                case "scania.py": return configuration.ScaniaAccounts[0].DownloadFileTimestamp.ToString();
                default: return $"{configuration.OmniplusOnAccounts[0].DriverDownloadFileTimestamp}/{configuration.OmniplusOnAccounts[0].VehicleDownloadFileTimestamp}";
            }
        }

        /// <summary>
        /// Starts stubs/servers/STAND_IN on a free port for the account user/secret (MAN RIO: the integration ID),
        /// serving a driver card file of 2024-05-01 10:00 and a vehicle file of 2024-05-02 11:00 (UTC); points the
        /// appSettings ("KEY" or "KEY=/path", space separated) at it and runs body.
        /// </summary>
        private static void Run(string standIn, string flag, string settings, Action body)
        {
            var port = ServiceHarness.FreePort();
            // A unique temp folder holds the files the server hands out; the finally block below
            // deletes it.
            var server = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fts-rest-" + Guid.NewGuid().ToString("N"))).FullName;
            var omnipluson = standIn == "omnipluson.py";
            // Path.Combine with an empty second part returns the server folder itself. So only the
            // two-folder source gets drivers and vehicles subfolders, and every other server
            // serves both files from its top folder.
            Write(Path.Combine(server, omnipluson ? "drivers" : ""), "C_20240501_1000_A.DDD", new DateTime(2024, 5, 1, 10, 0, 0));
            Write(Path.Combine(server, omnipluson ? "vehicles" : ""), "M_20240502_1100_B.DDD", new DateTime(2024, 5, 2, 11, 0, 0));
            // Mono builds AppSettings anew from its cached configuration on every read: the keys go there.
            var system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Both non-public members are looked up by name. If either is missing, GetProperty
            // returns null and the next GetValue throws a NullReferenceException before any server
            // is started.
            var appSettings = ((System.Configuration.Configuration) system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
            foreach (var setting in settings.Split(' '))
            {
                // Remove comes first so the value set here is the only one under that key,
                // whatever an earlier test left in the cached configuration.
                appSettings.Remove(setting.Split('=')[0]);
                appSettings.Add(setting.Split('=')[0], $"http://127.0.0.1:{port}{setting.Split('=').ElementAtOrDefault(1)}");
            }
            // The integration-ID server gets the ID alone. Every other server gets "user" and the
            // secret as two arguments; the secret contains no space, so the split keeps it whole.
            var account = standIn == "manrio.py" ? IntegrationID : "user " + Secret;
            // RemoveEmptyEntries drops the trailing empty entry when flag is "". For example,
            // "folder user se\cret " becomes the three arguments folder, user and se\cret.
            using (var process = ServiceHarness.StartStandIn("servers/" + standIn, port, $"{server} {account} {flag}".Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)))
            {
                try
                {
                    body();
                }
                finally
                {
                    // The server is killed and awaited before its folder is deleted, whether body
                    // passed or threw.
                    process.Kill();
                    process.WaitForExit();
                    Directory.Delete(server, true);
                }
            }
        }

        /// <summary>
        /// The content includes the file name so the two files differ, and the last-write time is
        /// set in UTC.
        /// </summary>
        private static void Write(string folder, string name, DateTime modified)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), "tachograph data of " + name);
            File.SetLastWriteTimeUtc(Path.Combine(folder, name), modified);
        }
    }
}
