/*
 * Holds one driving-licence inspection account and keeps its password only in encrypted Base64
 * form, decrypting it on every read of Password.
 */
using System;

namespace DRARERO.FileTransferService.Configuration
{
    public class DrivingLicenseInspectionAccount
    {
        #region properties
       
        public string User { get; set; }
        
        /// <summary>
        /// Stored form of the password; Password reads and writes it through Aes128 and Base64.
        /// </summary>
        public string PasswordAsAes128EncodedBase64String;


        /// <summary>
        /// get-/ seter Methode der Passworteigenschaft
        /// die Setter methode verschlüsselt das Passwort. Die Getter-Methode liefert das entschlüsselte Passwort zurück.
        /// </summary>
        public string Password
        {
            get
            {
                byte[] decodedBytes;
                // Only the Base64 step is guarded: a null or malformed stored string makes the
                // getter return null, while a failure inside Aes128.Decode is not caught.
                try
                {
                    decodedBytes = Convert.FromBase64String(PasswordAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    decodedBytes = null;
                }
                return decodedBytes != null ? Aes128.Decode(decodedBytes) : null;
            }
            set { PasswordAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value)); }
        }

        public uint DrivingLicenseInspectionTimestamp { get; set; }

        public int? Customer { get; set; }

        public string OrganizationalUnitName { get; set; }

        #endregion

        #region constructors

        public DrivingLicenseInspectionAccount()
        {
            User = "";
            // Goes through the setter, so the stored field starts as an encrypted empty string
            // rather than null, and Password reads back as "".
            Password = "";
            DrivingLicenseInspectionTimestamp = 0;
            Customer = null;
            OrganizationalUnitName = "";
        }

        #endregion
    }
}
