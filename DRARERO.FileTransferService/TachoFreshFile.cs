/*
 * Holds a file's name and type as two settable text properties.
 */
namespace DRARERO.FileTransferService
{
    class TachoFreshFile
    {
        public string FileName
        {
            get; set;
        }

        public string FileType
        {
            get; set;
        }
    }
}
