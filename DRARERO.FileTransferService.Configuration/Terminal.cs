using System.Collections.Generic;


namespace DRARERO.FileTransferService.Configuration
{
    /// <summary>
    /// Concrete terminals must keep a parameterless constructor so the XML serializer can rebuild
    /// them.
    /// </summary>
    public abstract class Terminal
    {
        // For saving and deserializing xml files (objects must have default constructor).
        protected Terminal()
        {
            Name = "";
            Address = "";
            Port = 0;
            Customer = null;
        }

        public string Name { get; set; }
        public string Address { get; set; }
        public ushort Port { get; set; }
        public int? Customer { get; set; }
        public string OrganizationalUnitName { get; set; }

        /// <summary>
        /// Loads a list of all available files.
        /// </summary>
        /// <param name="directory">The remote directory to get the files from. Is relative to working directory.</param>
        /// <returns>A list of the available files</returns>
        public abstract IList<RemoteFile> GetFiles(string directory = null);

        /// <summary>
        /// Downloads a file by its name. Does not check whether a file with the destination name already exists at the 
        /// target location.
        /// </summary>
        /// <param name="file">The file on the terminal.</param>
        /// <returns>the binary with the file content</returns>
        public abstract byte[] DownloadFile(RemoteFile file);

        public abstract void DeleteFile(RemoteFile file);

        /// <summary>
        /// Opens the terminal for communication with the FTS Core.
        /// </summary>
        public abstract void Open();

        /// <summary>
        /// Close a terminal to communication with the FTS Core.
        /// </summary>
        public abstract void Close();

        public abstract void SetTime();

        public string GetSerialNumber()
        {
            return GetTerminalSpecificSerialNumber();
        }

        /// <summary>
        /// Returns null for a null address; otherwise the serial depends only on the first 17
        /// characters, upper-cased.
        /// </summary>
        protected static string GetSerialNumberFromMacAddress(string macAddress)
        {
            if (macAddress != null)
            {
                return HashToSerialNumber(HashMacAddress(macAddress));
            }

            return null;
        }

        private static byte[] HashMacAddress(string macAddress)
        {
            // Substring(0, 17) throws for addresses shorter than 17 characters; upper-casing makes
            // "aa:..." and "AA:..." yield the same serial.
            var hashBytes = new System.Security.Cryptography.SHA1CryptoServiceProvider().ComputeHash(
                System.Text.Encoding.UTF8.GetBytes(macAddress.Substring(0, 17).ToUpper()));
            return hashBytes;
        }

        private static string HashToSerialNumber(byte[] hash)
        {
            var stringBuilder = new System.Text.StringBuilder();
            // Takes bytes 0, 2, 4 and 6 of the hash, giving an 8-character hex serial; a hash of
            // bytes 1A 2B 3C 4D 5E 6F 70 81 gives "1A3C5E70".
            for (var i = 0; i < 8 && i < hash.Length; i += 2)
            {
                stringBuilder.AppendFormat("{0:X2}", hash[i]);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Formats bytes as upper-case hex joined by colons, e.g. {0x00, 0x1A, 0xFF} gives
        /// "00:1A:FF"; an empty array gives "".
        /// </summary>
        protected static string MacAddressToString(byte[] macAddress)
        {
            var macAddressString = new System.Text.StringBuilder();
            for (var i = 0; i < macAddress.Length; i++)
            {
                if (macAddressString.Length > 0)
                {
                    macAddressString.Append(":");
                }

                macAddressString.AppendFormat("{0:X2}", macAddress[i]);
            }

            return macAddressString.ToString();
        }

        public abstract string GetTerminalSpecificSerialNumber();

        public abstract bool IsDownloadableFile(string fileName);
    }
}
