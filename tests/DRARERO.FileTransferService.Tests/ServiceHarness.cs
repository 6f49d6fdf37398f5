// Test helper: a FileTransferService under its own service name, so its data and archive folders
// (CommonApplicationData/ralrino/<name>/) and its event-log source belong to one test only.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DRARERO.FileTransferService.Configuration;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    internal sealed class ServiceHarness : IDisposable
    {
        // Mono keeps the event log in files below this folder (read again for every EventLog).
        internal static readonly string EventLogFolder = Path.Combine(Path.GetTempPath(), "drarero-fts-tests-eventlog");

        static ServiceHarness() => Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + EventLogFolder);

        internal readonly FileTransferService Service;

        /// <summary>
        /// Builds the service with default settings (receiver Original, ArchivePath = its own
        /// archive folder) and creates its data and archive folders, as OnStart does.
        /// Only one test may call Service.Start: the worker thread is static, one per process.
        /// </summary>
        internal ServiceHarness(Action<ServiceConfiguration> configure = null)
        {
            Service = new FileTransferService { ServiceName = "FTS-Test-" + Guid.NewGuid().ToString("N").Substring(0, 12) };
            Service.ServiceApplicationDataFolderPath = ServiceConfiguration.GetServiceApplicationDataFolderPath(Name);
            Service.ServiceApplicationDataArchiveFolderPath = ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(Name);
            Directory.CreateDirectory(ArchiveFolder);
            Service.ServiceConfiguration = new ServiceConfiguration(Name);
            configure?.Invoke(Service.ServiceConfiguration);
        }

        /// <summary>A TCP port that is free on the loopback address.</summary>
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint) listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The checkout's stubs/ folder, found above the test assembly.</summary>
        internal static string StubsFolder()
        {
            var folder = Path.GetDirectoryName(typeof(ServiceHarness).Assembly.Location);
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            return Path.Combine(folder, "stubs");
        }

        /// <summary>Starts stubs/SCRIPT PORT ARGS... (python3 or bash) and waits until it accepts connections on PORT.</summary>
        internal static Process StartStandIn(string script, int port, params string[] args)
        {
            var arguments = string.Join(" ", new[] { Path.Combine(StubsFolder(), script), port.ToString() }.Concat(args).Select(a => "\"" + a + "\""));
            var process = Process.Start(new ProcessStartInfo(script.EndsWith(".py") ? "python3" : "bash", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            var output = new StringBuilder();
            process.OutputDataReceived += (s, e) => output.AppendLine(e.Data);
            process.ErrorDataReceived += (s, e) => output.AppendLine(e.Data);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            for (var i = 0; i < 300; i++)
            {
                Assert.False(process.HasExited, script + " ended: " + output);
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                    {
                        return process;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            process.Kill();
            throw new TimeoutException(script + " does not listen: " + output);
        }

        internal string Name => Service.ServiceName;
        internal ServiceConfiguration Configuration => Service.ServiceConfiguration;
        internal string DataFolder => ServiceConfiguration.GetServiceApplicationDataFolderPath(Name);
        internal string ArchiveFolder => ServiceConfiguration.GetServiceApplicationDataArchiveFolderPath(Name);

        /// <summary>A new empty folder inside the data folder (removed with it).</summary>
        internal string NewFolder(string name)
        {
            var path = Path.Combine(DataFolder, name);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Calls a (private) member of FileTransferService by name, e.g. Call("ImportFolderFiles")
        /// for one polling step. The overload is chosen by argument count and types; out
        /// arguments come back in the passed array.
        /// </summary>
        internal object Call(string name, params object[] args) => Call(Service, name, args);

        internal static object CallStatic(string name, params object[] args) => Call(null, name, args);

        private static object Call(FileTransferService service, string name, object[] args)
        {
            args = args ?? new object[] { null };
            var method = typeof(FileTransferService).GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length &&
                             m.GetParameters().Zip(args, (p, a) => a == null || (p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).IsInstanceOfType(a)).All(ok => ok));
            try
            {
                return method.Invoke(method.IsStatic ? null : service, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>The event-log messages this service wrote, oldest first.</summary>
        internal string[] LogMessages()
        {
            if (!EventLog.Exists(Service.EventLog.Log))
            {
                return new string[0];
            }
            using (var eventLog = new EventLog(Service.EventLog.Log))
            {
                return eventLog.Entries.Cast<EventLogEntry>().Where(e => e.Source == Name).Select(e => e.Message).ToArray();
            }
        }

        public void Dispose()
        {
            Service.FileTransferServiceWorkerThreadStop = true;
            try
            {
                Directory.Delete(DataFolder, true);
            }
            catch (IOException)
            {
            }
            Service.Dispose();
        }
    }
}
