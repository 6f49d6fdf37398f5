/*
 * Holds one fleet account with an encrypted password, separate last-access times per kind of data
 * and a download type that falls back to DriversAndVehicles on first read.
 */
using System;
using FileTransferService.Core.Enums;

namespace DRARERO.FileTransferService.Configuration
{
    public class FleetboardAccount
    {
        #region properties

        public string FleetName { get; set; }

        public string User { get; set; }

        /// <summary>
        /// Stored encrypted Base64 form; the empty constructor leaves it null, so Password reads
        /// null until it is set.
        /// </summary>
        public string PasswordAsAes128EncodedBase64String;

        private FleetboardAccountDownloadType _downloadType;

        /// <summary>
        /// These three times start at the moment the object is created, not at DateTime.MinValue,
        /// so a new account's times equal its creation time.
        /// </summary>
        private DateTime _lastAccess = DateTime.Now;

        private DateTime _lastCardDataAccess = DateTime.Now;

        private DateTime _lastMassDataAccess = DateTime.Now;


        /// <summary>
        /// get-/ seter Methode der Passworteigenschaft
        /// die Setter methode verschlüsselt das Passwort. Die Getter-Methode liefert das entschlüsselte Passwort zurück.
        /// </summary>
        public string Password
        {
            get
            {
                byte[] decodedBytes;
                try
                {
                    // Null or malformed stored text is caught and gives null; errors from
                    // Aes128.Decode are not caught.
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

        public DateTime LastAccess
        {
            get { return _lastAccess; }
            set
            {
                _lastAccess = value;
            }
        }

        public DateTime LastCardDataAccess
        {
            get { return _lastCardDataAccess; }
            set { _lastCardDataAccess = value; }
        }

        public DateTime LastMassDataAccess
        {
            get { return _lastMassDataAccess; }
            set { _lastMassDataAccess = value; }
        }

        public FleetboardAccountDownloadType DownloadType
        {
            get
            {
                if (_downloadType != FleetboardAccountDownloadType.NotSpecified) return _downloadType;
                // Writes the default back through the setter, so after the first read the field
                // holds DriversAndVehicles and later reads return it directly.
                return DownloadType = FleetboardAccountDownloadType.DriversAndVehicles;
            }
            set { _downloadType = value;}
        }

        public int? Customer { get; set; }

        public string OrganizationalUnitName { get; set; }

        #endregion

        #region constructor

        public FleetboardAccount()
        {}

        #endregion
    }
}
