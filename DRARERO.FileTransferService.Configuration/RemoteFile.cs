/*
 * Holds a remote file's name and size, settable only here or in subclasses, plus a checksum that
 * starts null.
 */
namespace DRARERO.FileTransferService.Configuration
{
    public class RemoteFile
    {
        public RemoteFile(string fileName, long fileSize = 0)
        {
            FileName = fileName;
            FileSize = fileSize;
            Checksum = null;
        }

        public string FileName { get; protected set; }
        public long FileSize { get; protected set; }
        public byte[] Checksum { get; set; }
    }
}
