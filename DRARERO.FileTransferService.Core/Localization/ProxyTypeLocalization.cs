/*
 * Converts ProxyType values to German labels that describe the proxy choice and parses those
 * labels back. Each method checks the same three strings in the same order.
 */
using System;

namespace DRARERO.FileTransferService.Core.Localization {
    using DRARERO.FileTransferService.Core.Enums;

    public static class ProxyTypeLocalization {
        public static string ProxyTypeToString(ProxyType proxyType) {
            if(proxyType == ProxyType.NoProxy)
                return "Kein Proxy-Server";
            if(proxyType == ProxyType.WebbrowserProxy)
                return "Proxy-Server des Webbrowsers verwenden";
            if(proxyType == ProxyType.CustomProxy)
                return "Manuellen Proxy-Server konfigurieren";
            // Reached for any value other than the three handled members, such as an integer cast
            // to ProxyType.
            throw new ArgumentOutOfRangeException("proxyType");
        }

        /// <summary>
        /// The comparison ignores case but otherwise needs the whole string to match, so
        /// surrounding spaces, other text or null reach the exception below.
        /// </summary>
        public static ProxyType ProxyTypeFromString(string value) {
            if(String.Compare(value, "Kein Proxy-Server", StringComparison.OrdinalIgnoreCase) == 0)
                return ProxyType.NoProxy;
            if(String.Compare(value, "Proxy-Server des Webbrowsers verwenden", StringComparison.OrdinalIgnoreCase) == 0)
                return ProxyType.WebbrowserProxy;
            if(String.Compare(value, "Manuellen Proxy-Server konfigurieren", StringComparison.OrdinalIgnoreCase) == 0)
                return ProxyType.CustomProxy;
            throw new ArgumentOutOfRangeException("value");
        }
    }
}
