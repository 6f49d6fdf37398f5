/*
 * Holds settings for one integration: its ID, a download timestamp, an optional customer and an
 * organizational unit name.
 */
using System;

namespace DRARERO.FileTransferService.Configuration
{
    public class ManRioAccount
    {
        public Guid IntegrationID { get; set; }

        public uint DownloadFileTimestamp { get; set; }

        public int? Customer { get; set; }

        public string OrganizationalUnitName { get; set; }

        /// <summary>
        /// Defaults are an empty Guid, timestamp 0, no customer and an empty unit name.
        /// </summary>
        public ManRioAccount()
        {
            IntegrationID = Guid.Empty;
            DownloadFileTimestamp = 0;
            Customer = null;
            OrganizationalUnitName = "";
        }
    }
}
