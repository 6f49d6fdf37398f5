// Stands in for System.ServiceProcess.ServiceController: the service runs under mono-service; its state comes from mono-service's lock file and process, Start runs mono-service, Stop sends SIGTERM.
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    /// <summary>
    /// Lock file: DRARERO_FTS_LOCK (default /tmp/DRARERO-FTS.lock). Service program: DRARERO_FTS_EXE (default
    /// DRARERO.FileTransferService.exe beside this assembly, else in the service project's Debug output in a folder above it).
    /// </summary>
    public class ServiceController
    {
        private const string ServiceExeFileName = "DRARERO.FileTransferService.exe";
        private const int SIGTERM = 15;
        /// <summary>As long as the control manager waits for a service to start.</summary>
        private static readonly TimeSpan StartTimeout = TimeSpan.FromSeconds(30);

        private ServiceControllerStatus? _status;
        private DateTime _startRequestedUtc = DateTime.MinValue;
        private int _stopSignalledPid;

        public string ServiceName { get; set; }

        /// <summary>
        /// This stub never reads MachineName and always controls the service on the local host,
        /// unlike System.ServiceProcess, which addresses the named machine.
        /// </summary>
        public string MachineName { get; set; } = ".";

        /// <summary>
        /// A service that does not exist reads as Stopped here, where System.ServiceProcess throws
        /// InvalidOperationException.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                if (_status == null)
                    Refresh();
                return _status.Value;
            }
        }

        public bool CanStop
        {
            get { return Status == ServiceControllerStatus.Running; }
        }

        public static string LockFilePath
        {
            get { return Environment.GetEnvironmentVariable("DRARERO_FTS_LOCK") ?? "/tmp/DRARERO-FTS.lock"; }
        }

        public static string ServiceExePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("DRARERO_FTS_EXE");
                if (!string.IsNullOrEmpty(path))
                    return path;
                for (DirectoryInfo directory = new DirectoryInfo(Path.GetDirectoryName(typeof(ServiceController).Assembly.Location)); directory != null; directory = directory.Parent)
                {
                    path = Path.Combine(directory.FullName, ServiceExeFileName);
                    if (File.Exists(path))
                        return path;
                    path = Path.Combine(directory.FullName, "DRARERO.FileTransferService", "bin", "Debug", "net48", ServiceExeFileName);
                    if (File.Exists(path))
                        return path;
                }
                return Path.Combine(Path.GetDirectoryName(typeof(ServiceController).Assembly.Location), ServiceExeFileName);
            }
        }

        /// <summary>Reads the state anew; Status keeps the value read last until then.</summary>
        public void Refresh()
        {
            int pid = ReadServicePid();
            if (pid != 0)
            {
                _startRequestedUtc = DateTime.MinValue;
                _status = pid == _stopSignalledPid ? ServiceControllerStatus.StopPending : ServiceControllerStatus.Running;
            }
            else if (DateTime.UtcNow - _startRequestedUtc < StartTimeout)
                _status = ServiceControllerStatus.StartPending;
            else
                _status = ServiceControllerStatus.Stopped;
        }

        public void Start()
        {
            string exePath = ServiceExePath;
            if (!File.Exists(exePath))
                throw new InvalidOperationException(string.Format("Cannot start service {0}: {1} not found.", ServiceName, exePath));
            ProcessStartInfo startInfo = new ProcessStartInfo("mono-service", string.Format("-l:\"{0}\" -n:{1} \"{2}\"", LockFilePath, ServiceName, exePath)) { UseShellExecute = false };
            using (Process process = Process.Start(startInfo))
                process.WaitForExit();
            _startRequestedUtc = DateTime.UtcNow;
        }

        public void Stop()
        {
            int pid = ReadServicePid();
            if (pid == 0)
                throw new InvalidOperationException(string.Format("Cannot stop service {0}: it is not running.", ServiceName));
            if (kill(pid, SIGTERM) != 0)
                throw new InvalidOperationException(string.Format("Cannot stop service {0}: signal to process {1} failed.", ServiceName, pid));
            _stopSignalledPid = pid;
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime endUtc = DateTime.UtcNow + timeout;
            for (Refresh(); Status != desiredStatus; Refresh())
            {
                if (DateTime.UtcNow > endUtc)
                    throw new TimeoutException(string.Format("Service {0} did not reach status {1}.", ServiceName, desiredStatus));
                Thread.Sleep(250);
            }
        }

        /// <summary>The pid on the lock file's first line when that process still lives, else 0.</summary>
        private static int ReadServicePid()
        {
            try
            {
                int pid = int.Parse(File.ReadAllText(LockFilePath).Split('\n')[0]);
                using (Process process = Process.GetProcessById(pid))
                    return process.HasExited ? 0 : pid;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int kill(int pid, int sig);
    }
}
