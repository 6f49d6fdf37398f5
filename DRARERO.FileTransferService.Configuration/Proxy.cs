/*
 * Describes a proxy connection: its type, address, port, user, and a password kept only in encoded
 * form.
 */
using System;
using DRARERO.FileTransferService.Core.Enums;

namespace DRARERO.FileTransferService.Configuration
{
    public class Proxy
    {
        public ProxyType Type { get; set; }

        public string Address { get; set; }

        public ushort Port { get; set; }

        public string User { get; set; }

        /// <summary>
        /// Stored password, Base64 of the Aes128.Encode result; the Password getter gives null if
        /// this text is null or not valid Base64.
        /// </summary>
        public string PasswordAsAes128EncodedBase64String;

        public string Password
        {
            get
            {
                byte[] encodedDataAsByteArray;
                try
                {
                    encodedDataAsByteArray = Convert.FromBase64String(PasswordAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    encodedDataAsByteArray = null;
                }

                return encodedDataAsByteArray == null ? null : Aes128.Decode(encodedDataAsByteArray);
            }
            set
            {
                PasswordAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value));
            }
        }

        public Proxy()
        {
            Type = ProxyType.NoProxy;
            Address = "";
            Port = 0;
            User = "";
            // Assigning through the setter means a new Proxy stores the encoded form of an empty
            // password rather than null.
            Password = "";
        }
    }
}
