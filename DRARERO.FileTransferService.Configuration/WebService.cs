/*
 * Holds a web service's URL, user, password and customer number (0 by default); the password is
 * kept only as Base64 text of its Aes128 encoding in the public field and is decoded on each get
 * of Password.
 */
namespace DRARERO.FileTransferService.Configuration
{
    public class WebService
    {
        public string PasswordAsAes128EncodedBase64String;

        public WebService()
        {
            URL = "";
            User = "";
            Password = "";
            Customer = 0;
        }
        public string URL { get; set; }

        public string User { get; set; }

        public string Password
        {
            get
            {
                byte[] encryptedPassword;
                // Null or non-Base64 stored text is caught here and yields null, while errors from
                // Aes128.Decode are not caught.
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

        public long Customer { get; set; }
    }
}
