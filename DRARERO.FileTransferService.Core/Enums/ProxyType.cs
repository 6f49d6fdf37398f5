/*
 * Names the three proxy choices: none, the browser's proxy, or a custom proxy.
 */
namespace DRARERO.FileTransferService.Core.Enums
{
    public enum ProxyType
    {
        NoProxy,
        WebbrowserProxy,
        CustomProxy
    }
}
