using System.ServiceProcess;

namespace DRARERO.FileTransferService
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für den Dienst.
        /// </summary>
        private static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new FileTransferService() });
        }
    }
}
