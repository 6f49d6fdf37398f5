/*
 * Holds an account's user, password, download timestamp, customer and organizational unit; only
 * the password's Aes128 encoding, as Base64 text in the public field, is stored, and Password
 * converts it on every get and set.
 */
namespace DRARERO.FileTransferService.Configuration
{
    public class VolvoAccount
    {
        public string PasswordAsAes128EncodedBase64String;

        public VolvoAccount()
        {
            User = "";
            Password = "";
            DownloadFileTimestamp = 0;
            Customer = null;
            OrganizationalUnitName = "";
        }

        public string User { get; set; }

        public string Password
        {
            get
            {
                byte[] encryptedPassword;
                // A null field or non-Base64 text makes FromBase64String throw; that is caught so
                // the getter returns null, but exceptions from Aes128.Decode below still
                // propagate.
                try
                {
                    encryptedPassword = System.Convert.FromBase64String(PasswordAsAes128EncodedBase64String);
                }
                catch (System.Exception)
                {
                    encryptedPassword = null;
                }
                if (encryptedPassword != null) return Aes128.Decode(encryptedPassword);
                return null;
            }
            set { PasswordAsAes128EncodedBase64String = System.Convert.ToBase64String(Aes128.Encode(value)); }
        }

        public uint DownloadFileTimestamp { get; set; }
        public int? Customer { get; set; }
        public string OrganizationalUnitName { get; set; }
    }
}
