/*
 * Tests the service's own work through a ServiceHarness: starting and reloading settings, folder
 * import, transfer to a folder receiver, deletion of sent containers, file-name cleanup, container
 * building, archive naming and folder comparison. Private instance methods are called by name
 * through h.Call and static ones through ServiceHarness.CallStatic, so a renamed method fails only
 * when the test runs. Each test uses the harness's own data and archive folders and checks results
 * in the file system and the log. File names are sorted ordinally, so the expected arrays fix an
 * exact, culture-independent order.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using DRARERO.FileTransferService.Configuration;
using DRARERO.FileTransferService.Core.Enums;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Polls up to 200 times, 100 ms apart, for about 20 seconds. The final Assert checks the
        /// condition once more, so a timeout fails the test instead of returning quietly.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            for (var i = 0; i < 200 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(condition());
        }

        private static string[] Names(string folder) => Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        // Start without a settings file, pick up an edit of the file, keep the settings when an edit does not load, stop.
        [Fact]
        public void StartWritesAndUsesDefaultsReloadsEditsAndStops()
        {
            using (var h = new ServiceHarness())
            {
                // With the data folder gone, Start has to create the folders and the settings file
                // from defaults.
                Directory.Delete(h.DataFolder, true);
                var file = ServiceConfiguration.GetServiceConfigurationFilePath(h.Name);
                // A settings file that can be neither read nor written refuses the start.
                Directory.CreateDirectory(file);
                // A folder standing at the settings file's path makes Start return false. Once it
                // is removed, the second Start succeeds and writes the default file.
                Assert.False(h.Service.Start(new string[0]));
                Directory.Delete(file);
                Assert.True(h.Service.Start(new string[0]));

                Assert.True(File.Exists(file));
                Assert.True(Directory.Exists(h.ArchiveFolder));
                Assert.Equal(TimeSpan.FromMinutes(1), h.Configuration.PollInterval);
                // The next poll time leaves DateTime.MinValue only after the worker has started,
                // so this waits for the worker loop to run.
                WaitFor(() => h.Service.FileTransferServiceWorkerNextPollTime != DateTime.MinValue);

                // The default file holds the one-minute poll interval as 00:01:00; replacing it
                // gives seven minutes. Moving the last-write time a minute ahead gives the file a
                // newer time than the one the service last loaded.
                File.WriteAllText(file, File.ReadAllText(file).Replace("00:01:00", "00:07:00"));
                File.SetLastWriteTime(file, DateTime.Now.AddMinutes(1));
                WaitFor(() => h.Configuration.PollInterval == TimeSpan.FromMinutes(7));
                // Truncated XML with an even later time, so the service tries to load it.
                File.WriteAllText(file, "<ServiceConfiguration>");
                File.SetLastWriteTime(file, DateTime.Now.AddMinutes(2));
                WaitFor(() => h.LogMessages().Any(m => m.EndsWith("Die Struktur der Datei ist ungültig.")));
                // The interval is still seven minutes after the failed load, so the previously
                // loaded settings stay in use.
                Assert.Equal(TimeSpan.FromMinutes(7), h.Configuration.PollInterval);

                h.Service.Stop();
                // The worker thread is read from a private static field, and Join within five
                // seconds shows that Stop ends it.
                var worker = (Thread)typeof(FileTransferService).GetField("FileTransferServiceWorkerThread", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Assert.True(worker.Join(5000));
            }
        }

        // Folder import with customer prefix; a folder equal to the archive path is skipped.
        [Fact]
        public void FolderImportArchivesKnownFilesAndSkipsTheArchiveFolder()
        {
            using (var h = new ServiceHarness())
            {
                var input = h.NewFolder("In");
                // The trailing separator is trimmed so this folder matches the archive path only
                // through FolderEquals. It must be skipped, which the log check below confirms,
                // and not imported into itself.
                h.Configuration.Folders.Add(new Folder { Path = h.Configuration.ArchivePath.TrimEnd(Path.DirectorySeparatorChar) });
                h.Configuration.Folders.Add(new Folder { Path = input, Customer = 42, OrganizationalUnitName = "OU" });
                // The .DDD, .CSV and .ESM files become .ZAC containers with the 0042 prefix. The
                // .ZAC file is archived unchanged under its prefixed name, and notes.txt is not a
                // known type, so it stays in the input folder.
                foreach (var name in new[] { "C_A.DDD", "M_B.DDD", "RFID_C.CSV", "D.ESM", "C_E.ZAC", "notes.txt" })
                {
                    File.WriteAllText(Path.Combine(input, name), name);
                }

                h.Call("ImportFolderFiles");

                Assert.Equal(new[] { "0042_C_A.ZAC", "0042_C_E.ZAC", "0042_D.ZAC", "0042_M_B.ZAC", "0042_RFID_C.ZAC" }, Names(h.ArchiveFolder));
                Assert.Equal("C_E.ZAC", File.ReadAllText(Path.Combine(h.ArchiveFolder, "0042_C_E.ZAC")));
                Assert.Equal(new[] { "notes.txt" }, Names(input));
                Assert.Contains(h.LogMessages(), m => m.Contains("wird übersprungen"));
            }
        }

        // Receiver Original copies each container into ArchivePath under a free name and marks it .AAA.
        [Fact]
        public void TransferCopiesContainersToTheAutoImportFolderAndMarksThemSent()
        {
            using (var h = new ServiceHarness())
            {
                var autoImport = h.NewFolder("AutoImport");
                // Here ArchivePath is the destination folder, while h.ArchiveFolder is the
                // harness's container folder that the transfer reads from.
                h.Configuration.ArchivePath = autoImport;
                File.WriteAllText(Path.Combine(h.ArchiveFolder, "X.ZAC"), "new");
                File.WriteAllText(Path.Combine(autoImport, "X.ZAC"), "old");

                h.Call("TransferArchiveFiles");

                // The old X.ZAC occupies the name, so the copy counts up to X(1).ZAC and keeps its
                // "new" content. The source container is then renamed X.AAA.
                Assert.Equal(new[] { "X(1).ZAC", "X.ZAC" }, Names(autoImport));
                Assert.Equal("new", File.ReadAllText(Path.Combine(autoImport, "X(1).ZAC")));
                Assert.Equal(new[] { "X.AAA" }, Names(h.ArchiveFolder));
            }
        }

        // Sent files older than DeleteInterval days are deleted; 0 turns this off.
        [Fact]
        public void DeleteRemovesOldSentFilesOnly()
        {
            using (var h = new ServiceHarness())
            {
                foreach (var name in new[] { "old.AAA", "new.AAA", "old.ZAC" })
                {
                    File.WriteAllText(Path.Combine(h.ArchiveFolder, name), name);
                }
                File.SetLastWriteTime(Path.Combine(h.ArchiveFolder, "old.AAA"), DateTime.Now.AddDays(-31));
                File.SetLastWriteTime(Path.Combine(h.ArchiveFolder, "old.ZAC"), DateTime.Now.AddDays(-31));

                // An interval of 0 deletes nothing, even a 31-day-old .AAA file.
                h.Configuration.DeleteInterval = 0;
                h.Call("DeleteTransferredFiles");
                Assert.Equal(3, Names(h.ArchiveFolder).Length);

                h.Configuration.DeleteInterval = 30;
                h.Call("DeleteTransferredFiles");
                // At 30 days only old.AAA (31 days) goes. new.AAA is too recent, and old.ZAC has
                // not been sent, so both stay.
                Assert.Equal(new[] { "new.AAA", "old.ZAC" }, Names(h.ArchiveFolder));
            }
        }

        /// <summary>
        /// Each run of characters other than letters, digits, underscores and dots becomes a single
        /// hyphen, and case is kept. For example, " &amp; " in the first name becomes one hyphen,
        /// and "Müller (2)" becomes "M-ller-2-" because ü, " (" and ")" are three separate runs.
        /// </summary>
        [Theory]
        [InlineData("C_A & B.ddd", "C_A-B.ddd")]
        [InlineData("0042_M_Müller (2).DDD", "0042_M_M-ller-2-.DDD")]
        public void FileNamesKeepOnlyLettersDigitsUnderscoresAndDots(string fileName, string expected)
        {
            Assert.Equal(expected, ServiceHarness.CallStatic("GetNormalizedFileName", fileName));
        }

        /// <summary>
        /// The type comes from the name's prefix regardless of case: C_ gives DDD_C, M_ gives
        /// DDD_M, RFID_ gives RFID, and any other name gives Unknown.
        /// </summary>
        [Theory]
        [InlineData("C_A.DDD", "DDD_C")]
        [InlineData("m_b.ddd", "DDD_M")]
        [InlineData("RFID_C.CSV", "RFID")]
        [InlineData("D.ESM", "Unknown")]
        public void ContainerHoldsTheFileAndItsTableOfContents(string fileName, string type)
        {
            using (var h = new ServiceHarness())
            {
                // Slots 4 and 5 start as null and are filled by the call with the container's name
                // and bytes. 3302u is passed as a uint to match the parameter type.
                var args = new object[] { "SN", "Terminal", fileName, Encoding.ASCII.GetBytes("data"), null, null, 3302u, "OU" };
                h.Call("CreateContainerFile", args);

                Assert.Equal(Path.ChangeExtension(fileName, "ZAC"), args[4]);
                // The container is a password-protected zip read back from the returned bytes.
                using (var zip = new ZipFile(new MemoryStream((byte[])args[5])) { Password = "<container-password>" })
                {
                    Assert.Equal(new[] { fileName, "Table of Contents" }, zip.Cast<ZipEntry>().Select(e => e.Name).ToArray());
                    Assert.Equal("data", new StreamReader(zip.GetInputStream(zip.GetEntry(fileName))).ReadToEnd());
                    var toc = new StreamReader(zip.GetInputStream(zip.GetEntry("Table of Contents"))).ReadToEnd();
                    // Table-of-contents lines end in CRLF. FileSize=4 is the byte length of
                    // "data".
                    Assert.Contains("Filetype=" + type + "\r\n", toc);
                    Assert.Contains("FileSize=4\r\n", toc);
                    Assert.Contains("ModulNumber=3302", toc);
                    Assert.Contains("OrganizationalUnitName=OU\r\n", toc);
                }
            }
        }

        [Fact]
        public void ArchiveNamesCountUpInsteadOfOverwriting()
        {
            using (var h = new ServiceHarness())
            {
                var input = h.NewFolder("In");
                h.Configuration.Folders.Add(new Folder { Path = input });
                for (var i = 0; i < 3; i++)
                {
                    File.WriteAllText(Path.Combine(input, "C_A.DDD"), "x");
                    h.Call("ImportFolderFiles");
                }
                // Three imports of the same name give C_A.ZAC, then C_A(1).ZAC, then C_A(2).ZAC.
                // With no customer there is no prefix. In ordinal order "(" sorts before ".", so
                // the counted names come first.
                Assert.Equal(new[] { "C_A(1).ZAC", "C_A(2).ZAC", "C_A.ZAC" }, Names(h.ArchiveFolder));

                File.WriteAllText(Path.Combine(h.ArchiveFolder, "C_A.AAA"), "sent");
                // C_A.AAA is already taken, so renaming C_A.ZAC to the AAA extension returns the
                // counted-up path C_A(1).AAA.
                Assert.Equal(Path.Combine(h.ArchiveFolder, "C_A(1).AAA"), h.Call("MoveToArchiveFile", Path.Combine(h.ArchiveFolder, "C_A.ZAC"), "AAA"));
            }
        }

        [Theory]
        [InlineData("/tmp/Archiv/", "/tmp/archiv", true)]
        [InlineData("/tmp/Archiv/../Archiv", "/tmp/Archiv", true)]
        [InlineData("/tmp/Archiv", "/tmp/Archiv2", false)]
        public void FoldersCompareByFullPathIgnoringCaseAndTrailingSeparator(string folder1, string folder2, bool equal)
        {
            // Paths are compared after resolving them to full paths, ignoring case and a trailing
            // separator, so ".." is resolved too. A folder whose name only starts with the other's
            // name is not equal.
            Assert.Equal(equal, ServiceHarness.CallStatic("FolderEquals", folder1, folder2));
        }
    }
}
