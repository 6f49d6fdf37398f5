/*
 * Runs the service's terminal, FTP and SFTP imports end to end against real server processes on
 * loopback. Each test writes DDD files into the shared source folder, starts the needed script
 * through Start, and builds a ServiceHarness whose configuration points at that port. It then
 * calls the import by name and checks the archive and the logs through AssertContainer and
 * LogMessages. Every process Start launches is killed in Dispose before the temp folder is
 * deleted, so no server outlives its test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DRARERO.FileTransferService.Configuration;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    /// <summary>
    /// Terminal, FTP and SFTP imports against the real FTP and SFTP servers (stubs/ftp, stubs/sftp) and the terminal
    /// stand-ins (stubs/terminals), each started on a free loopback port and stopped after the test.
    /// </summary>
    public class TerminalServerTests : IDisposable
    {
        /// <summary>
        /// Every terminal script gets this same MAC, so the SerialNumber line expected in the DTCO
        /// test holds only for this value.
        /// </summary>
        private const string Mac = "00:14:2d:12:34:56";
        /// <summary>
        /// Filled by Start and emptied of live processes only by Dispose; a process started outside
        /// Start would be left running.
        /// </summary>
        private readonly List<Process> _processes = new List<Process>();
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own uniquely named folder,
        /// removed recursively in Dispose.
        /// </summary>
        private readonly string _temp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fts-terminal-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly string _source;

        public TerminalServerTests()
        {
            // The folder the FTP, SFTP and terminal scripts serve; tests write their input files
            // here and afterwards check that the import removed them.
            _source = Directory.CreateDirectory(Path.Combine(_temp, "source")).FullName;
        }

        public void Dispose()
        {
            // Each server is killed and awaited before the recursive delete below, so none is
            // still writing under _temp while it is removed.
            foreach (var process in _processes)
            {
                process.Kill();
                process.WaitForExit();
            }
            Directory.Delete(_temp, true);
        }

        // DTCO terminal: serial number from the /ISAPI/Network page, files over FTP.
        [Fact]
        public void DtcoTerminalFilesBecomeContainers()
        {
            var data = Write("C_20240501_1000_DTCO.DDD", 300);
            // The FTP server serves _source for user dtco and carries the files, while the HTTP
            // script below answers the serial number request.
            var ftpPort = Start("ftp/start.sh", "dtco", "secret", _source);
            var httpPort = Start("terminals/dtco.py", "dtco", "secret", Mac);
            // The terminal needs both ports: Port for the FTP transfer and HttpPort for the page
            // that gives the serial number.
            using (var h = new ServiceHarness(c => c.DtcoTerminals.Add(new DtcoTerminal { Name = "DTCO", Address = "127.0.0.1", Port = ftpPort, HttpPort = httpPort, User = "dtco", Password = "secret" })))
            {
                h.Call("ImportTerminalFiles");

                // The serial number is derived from the whole MAC address, as for the other terminals.
                AssertContainer(h, "C_20240501_1000_DTCO", data, "Computername=DTCO\r\n", "ModulNumber=3301\r\n", "SerialNumber=C5DA0659\r\n");
                Assert.Empty(Directory.GetFiles(_source));
            }
        }

        // Indoor terminal: the TCP protocol, files of more than one block, archived at the terminal, time set.
        [Fact]
        public void IndoorTerminalFilesBecomeContainersAndAreArchivedThere()
        {
            var data = Write("M_20240502_1100_INDOOR.DDD", 600);
            // The indoor script serves _source directly over its own TCP protocol, so no FTP
            // server is started.
            var port = Start("terminals/indoor.py", _source, Mac);
            using (var h = new ServiceHarness(c => c.IndoorTerminals.Add(new IndoorTerminal { Name = "Indoor", Address = "127.0.0.1", Port = port })))
            {
                h.Call("ImportTerminalFiles");

                AssertContainer(h, "M_20240502_1100_INDOOR", data, "Computername=Indoor\r\n");
                // GetFiles lists only the top level, so the copy moved into the archive subfolder
                // does not count here.
                Assert.Empty(Directory.GetFiles(_source));
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(_source, "archive", "M_20240502_1100_INDOOR.DDD")));
                // A run with no error must log no message containing "Fehler".
                Assert.DoesNotContain(h.LogMessages(), m => m.Contains("Fehler"));
            }
        }

        // A file that shrank after it was listed: the terminal answers an empty block, and the download ends.
        [Fact]
        public void IndoorTerminalDownloadEndsAtAnEmptyBlock()
        {
            var data = Write("M_20240502_1100_INDOOR.DDD", 600);
            // The terminal is driven directly, without a harness, so the test can change the file
            // between listing and download.
            var terminal = new IndoorTerminal { Address = "127.0.0.1", Port = Start("terminals/indoor.py", _source, Mac) };
            terminal.Open();
            try
            {
                terminal.GetSerialNumber();
                // GetFiles(null) must list exactly the one file written above; Single throws
                // otherwise.
                var file = terminal.GetFiles(null).Single();
                // The name is trimmed of NUL padding before it is used as a path, and the file is
                // cut to 300 bytes after it was listed as 600.
                File.WriteAllBytes(Path.Combine(_source, file.FileName.TrimEnd('\0')), data.Take(300).ToArray());
                // The download runs on its own task so that a download that never ends fails the
                // test after 10 seconds instead of hanging it.
                var download = Task.Run(() => terminal.DownloadFile(file));

                Assert.True(download.Wait(10000), "download does not end");
                Assert.Equal(data.Take(300), download.Result);
            }
            finally
            {
                // Close runs even when an assertion fails, so the connection to the script is
                // always released.
                terminal.Close();
            }
        }

        // VDO Smart terminal: PGP messages decrypted with the terminal's DLT key.
        [Fact]
        public void VdoSmartTerminalFilesAreDecryptedIntoContainers()
        {
            var data = Write("C_20240503_1200_VDO.DDD", 100);
            // The script gets the vdo folder, and the key file read next comes from there.
            var port = Start("terminals/vdosmart.py", _source, Path.Combine(_temp, "vdo"), Mac);
            var dltKey = File.ReadAllText(Path.Combine(_temp, "vdo", "dltkey.json"));
            using (var h = new ServiceHarness(c => c.VdoSmartTerminals.Add(new VdoSmartTerminal { Name = "VDO", Address = "127.0.0.1", Port = port, DltKey = dltKey })))
            {
                h.Call("ImportTerminalFiles");

                AssertContainer(h, "C_20240503_1200_VDO", data, "Computername=VDO\r\n");
                Assert.Empty(Directory.GetFiles(_source));
            }
        }

        // FTP server
        [Fact]
        public void FtpServerFilesBecomeContainers()
        {
            // The file goes into the upload subfolder because the server entry below sets
            // Directory to "upload".
            Directory.CreateDirectory(Path.Combine(_source, "upload"));
            var data = Write("upload/M_20240504_1300_FTP.DDD", 200);
            var port = Start("ftp/start.sh", "fts", "secret", _source);
            using (var h = new ServiceHarness(c => c.FtpServers.Add(new FtpServer { Name = "FTP", Address = "127.0.0.1", Port = port, Directory = "upload", User = "fts", Password = "secret" })))
            {
                h.Call("ImportFtpServerFiles");

                AssertContainer(h, "M_20240504_1300_FTP", data, "ModulNumber=3302\r\n");
                // Only the configured directory is checked, since the upload folder itself stays
                // in _source.
                Assert.Empty(Directory.GetFiles(Path.Combine(_source, "upload")));
            }
        }

        // SFTP server: no directory set, so the user's home directory is read.
        [Fact]
        public void SftpServerFilesBecomeContainers()
        {
            var data = Write("C_20240505_1400_SFTP.DDD", 200);
            var port = Start("sftp/start.sh", "ftssftp", "secret", _source);
            using (var h = new ServiceHarness(c => c.SftpServers.Add(new SftpServer { Name = "SFTP", Address = "127.0.0.1", Port = port, User = "ftssftp", Password = "secret" })))
            {
                h.Call("ImportSftpServerFiles");

                AssertContainer(h, "C_20240505_1400_SFTP", data, "ModulNumber=3302\r\n");
                Assert.Empty(Directory.GetFiles(_source));
            }
        }

        /// <summary>
        /// A zero-length file must not become a container: nothing is archived, the file stays on
        /// the server and the log names it in quotes.
        /// </summary>
        [Fact]
        public void EmptyFileIsReportedAndLeftAtTheSource()
        {
            Write("C_20240501_1000_EMPTY.DDD", 0);
            var port = Start("ftp/start.sh", "fts", "secret", _source);
            using (var h = new ServiceHarness(c => c.FtpServers.Add(new FtpServer { Name = "FTP", Address = "127.0.0.1", Port = port, User = "fts", Password = "secret" })))
            {
                h.Call("ImportFtpServerFiles");

                Assert.Empty(Directory.GetFiles(h.ArchiveFolder));
                Assert.Single(Directory.GetFiles(_source));
                Assert.Contains(h.LogMessages(), m => m.Contains("\"C_20240501_1000_EMPTY.DDD\"") && m.Contains("Die Datei ist leer"));
            }
        }

        [Fact]
        public void TerminalThatCannotBeOpenedIsLoggedAndClosed()
        {
            // FreePort gives a port with no listener, so Open fails and the import logs exactly
            // one error.
            using (var h = new ServiceHarness(c => c.IndoorTerminals.Add(new IndoorTerminal { Name = "Indoor", Address = "127.0.0.1", Port = (ushort)ServiceHarness.FreePort() })))
            {
                h.Call("ImportTerminalFiles");

                var messages = h.LogMessages();
                // Close still runs, and closes the socket that never connected without an error.
                Assert.Equal(new[] { "Fehler beim Abruf des Terminals \"Indoor\" (\"127.0.0.1\"):\nDie Verbindung konnte nicht geöffnet werden." }, messages);
            }
        }

        [Fact]
        public void DltKeyThatDoesNotParseOrDoesNotDecryptLeavesTheFile()
        {
            Write("C_20240503_1200_VDO.DDD", 100);
            var port = Start("terminals/vdosmart.py", _source, Path.Combine(_temp, "vdo"), Mac);
            // The same instance is added to the configuration, so changing its DltKey between the
            // two calls below takes effect in the second import.
            var terminal = new VdoSmartTerminal { Name = "VDO", Address = "127.0.0.1", Port = port, DltKey = "kein Schlüssel" };
            using (var h = new ServiceHarness(c => c.VdoSmartTerminals.Add(terminal)))
            {
                h.Call("ImportTerminalFiles");
                // The new key pair is generated fresh and does not match the script's key, so it
                // parses but cannot decrypt.
                terminal.DltKey = VdoSmartTerminalTests.CreateDltKey("anderer", out _);
                h.Call("ImportTerminalFiles");

                Assert.Empty(Directory.GetFiles(h.ArchiveFolder));
                // Both failed imports leave the single source file in place.
                Assert.Single(Directory.GetFiles(_source));
                var messages = h.LogMessages();
                Assert.Contains(messages, m => m.Contains("Der angegebene DltKey kann nicht gelesen werden."));
                Assert.Contains(messages, m => m.Contains("Das angegebene PGP-Schlüsselpaar kann nicht zur Entschlüsselung genutzt werden."));
            }
        }

        private byte[] Write(string name, int length)
        {
            // The byte pattern wraps modulo 256, e.g. i = 40 gives 280, stored as 24; a length of
            // 0 writes an empty file.
            var data = Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(_source, name), data);
            return data;
        }

        private static void AssertContainer(ServiceHarness h, string name, byte[] data, params string[] tableOfContents)
        {
            // Exactly one file may be archived, named after the DDD file with the extension ZAC.
            Assert.Equal(new[] { name + ".ZAC" }, Directory.GetFiles(h.ArchiveFolder).Select(Path.GetFileName).ToArray());
            // The container is a password-protected zip read with SharpZipLib.
            using (var zip = new ZipFile(Path.Combine(h.ArchiveFolder, name + ".ZAC")) { Password = "<container-password>" })
            {
                var content = new MemoryStream();
                // The DDD entry must hold exactly the bytes written to the source.
                zip.GetInputStream(zip.GetEntry(name + ".DDD")).CopyTo(content);
                Assert.Equal(data, content.ToArray());
                var toc = new StreamReader(zip.GetInputStream(zip.GetEntry("Table of Contents"))).ReadToEnd();
                // Each expected line only has to occur somewhere in the table of contents; order
                // and other lines are not checked.
                Assert.All(tableOfContents, line => Assert.Contains(line, toc));
            }
        }

        /// <summary>Starts stubs/SCRIPT PORT ARGS... on a free port, stopped again in Dispose.</summary>
        private ushort Start(string script, params string[] args)
        {
            var port = (ushort)ServiceHarness.FreePort();
            // The port is reserved only by FreePort's check, and the script is given it as its
            // first argument.
            _processes.Add(ServiceHarness.StartStandIn(script, port, args));
            return port;
        }
    }
}
