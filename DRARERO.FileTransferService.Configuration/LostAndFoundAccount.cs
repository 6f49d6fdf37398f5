/*
 * Holds an account's user, password, file index, optional customer and organizational unit name,
 * keeping the password only in encoded form.
 */
using System;

namespace DRARERO.FileTransferService.Configuration
{
    public class LostAndFoundAccount
    {
        private const string ApplicationType = "<APPLICATION_TYPE>";

        public string User { get; set; }
        /// <summary>
        /// Persisted form of the password, Base64 text of the bytes Aes128.Encode returns; Password
        /// reads and writes through it.
        /// </summary>
        public string PasswordAsAes128EncodedBase64String;

        public string Password
        {
            get
            {
                byte[] encodedDataAsByteArray;
                try
                {
                    // Gives null when the stored text is null or not valid Base64, since
                    // FromBase64String throws in both cases and the exception is caught.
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

        /// <summary>
        /// Always returns the fixed ApplicationType constant.
        /// </summary>
        public string AppType => ApplicationType;

        public int FileIndex { get; set; }

        public int? Customer { get; set; }

        public string OrganizationalUnitName { get; set; }
    }
}
