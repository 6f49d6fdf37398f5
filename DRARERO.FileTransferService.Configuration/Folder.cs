/*
 * Ties a folder path to an optional customer number and organizational unit name.
 */
namespace DRARERO.FileTransferService.Configuration
{
    public class Folder
    {
        #region properties

        public string Path { get; set; }

        public int? Customer { get; set; }

        public string OrganizationalUnitName { get; set; }

        #endregion
    }
}
