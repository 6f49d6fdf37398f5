/*
 * Holds a client ID and encrypted client secret, two download timestamps and the customer
 * assignment for one account.
 */
using System;

namespace DRARERO.FileTransferService.Configuration
{
    public class OmniplusOnAccount
    {
        #region properties
       
        public string ClientID { get; set; }

        /// <summary>
        /// Encrypted Base64 form of the secret; with no constructor it starts null, so ClientSecret
        /// reads null until assigned.
        /// </summary>
        public string ClientSecretAsAes128EncodedBase64String;


        /// <summary>
        /// get-/ seter Methode der Passworteigenschaft
        /// die Setter methode verschlüsselt das Passwort. Die Getter-Methode liefert das entschlüsselte Passwort zurück.
        /// </summary>
        public string ClientSecret
        {
            get
            {
                byte[] decodedBytes;
                try
                {
                    // Only this step is guarded: null or malformed text gives null, while errors
                    // from Aes128.Decode propagate.
                    decodedBytes = Convert.FromBase64String(ClientSecretAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    decodedBytes = null;
                }
                return decodedBytes != null ? Aes128.Decode(decodedBytes) : null;
            }
            set { ClientSecretAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value)); }
        }


        /// <summary>
        /// Both timestamps are uint and start at 0.
        /// </summary>
        public uint DriverDownloadFileTimestamp { get; set; }
            
        public uint VehicleDownloadFileTimestamp { get; set; }

        public int? Customer { get; set; }

        public string OrganizationalUnitName { get; set; }
        #endregion
    }
}
