/*
 * Holds one TachoFresh account's login and download settings. The password is never kept as plain
 * text: the Password property runs it through Aes128.Encode and stores Base64 text in a public
 * field, and reading it back decodes that text with Aes128.Decode.
 */
using System;

namespace DRARERO.FileTransferService.Configuration
{
    /// <summary>
    /// Class to store the login credentials for TachoFresh.
    /// </summary>
    public class TachoFreshAccount
    {
        public string AccountID { get; set; }
        public string User { get; set; }
        public string PasswordAsAes128EncodedBase64String; // internal
        public string Password // external
        {
            get
            {
                byte[] encodedBytes;
                try
                {
                    // A null or malformed Base64 field makes FromBase64String throw; the catch
                    // turns that into null, so the getter returns null instead of throwing.
                    encodedBytes = Convert.FromBase64String(PasswordAsAes128EncodedBase64String);
                }
                catch (Exception)
                {
                    encodedBytes = null;
                }

                if (encodedBytes != null)
                {
                    return Aes128.Decode(encodedBytes);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                PasswordAsAes128EncodedBase64String = Convert.ToBase64String(Aes128.Encode(value));
            }
        }
        public ulong DownloadFileTimestamp { get; set; }
        public int? Customer { get; set; }
        public string OrganizationalUnitName { get; set; }

        public TachoFreshAccount()
        {
            AccountID = "";
            User = "";
            // Setting the password through the property stores even an empty password in encoded
            // form.
            Password = "";
            DownloadFileTimestamp = 0;
            Customer = null;
            OrganizationalUnitName = "";
        }
    }
}
