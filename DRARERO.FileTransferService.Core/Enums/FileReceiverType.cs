namespace DRARERO.FileTransferService.Core.Enums
{
    /// <summary>
    /// Where the service hands the archive on: Original copies each container into the
    /// auto-import folder, Web uploads it to the archive web receiver.
    /// </summary>
    public enum FileReceiverType
    {
        Original,
        Web
    }
}
