/*
 * Builds PGP key material with BouncyCastle and checks how VdoSmartTerminal parses a DLT key and
 * decrypts files. CreateDltKey makes the JSON key and returns the matching public key, which
 * Encrypt uses to build a message that TryDecryptFile can open. TerminalServerTests also uses
 * CreateDltKey to make a key that parses but does not fit its server.
 */
using System;
using System.IO;
using System.Text;
using DRARERO.FileTransferService.Configuration;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Xunit;

namespace DRARERO.FileTransferService.Tests
{
    public class VdoSmartTerminalTests
    {
        /// <summary>Makes a DLT key (armored secret key, its password, a symmetric key) and the matching public key.</summary>
        internal static string CreateDltKey(string pgpPassword, out PgpPublicKey publicKey)
        {
            var generator = new RsaKeyPairGenerator();
            // RSA with public exponent 65537, 2048-bit modulus and prime certainty 12.
            generator.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), new SecureRandom(), 2048, 12));
            var keyPair = generator.GenerateKeyPair();
            // The secret key is protected with AES-256 under pgpPassword, so decryption later
            // needs that password.
            var secretKey = new PgpSecretKey(PgpSignature.DefaultCertification, PublicKeyAlgorithmTag.RsaGeneral, keyPair.Public, keyPair.Private, DateTime.UtcNow, "terminal", SymmetricKeyAlgorithmTag.Aes256, pgpPassword.ToCharArray(), null, null, new SecureRandom());
            publicKey = secretKey.PublicKey;
            var armored = new MemoryStream();
            // Disposing the armor stream writes the armor trailer, which has to happen before the
            // buffer is read below.
            using (var armor = new ArmoredOutputStream(armored)) secretKey.Encode(armor);
            // The JSON holds the armored secret key, its password and a fixed symmetric key that
            // the parse test checks.
            return new JObject { ["private_key"] = Encoding.ASCII.GetString(armored.ToArray()), ["pgp_password"] = pgpPassword, ["symmetric_key"] = "00112233" }.ToString();
        }

        internal static byte[] Encrypt(PgpPublicKey publicKey, string fileName, byte[] content)
        {
            var literal = new MemoryStream();
            // The literal packet carries the file name and length, and it is closed before
            // encryption so it is complete.
            using (var literalStream = new PgpLiteralDataGenerator().Open(literal, PgpLiteralData.Binary, fileName, content.Length, DateTime.UtcNow))
                literalStream.Write(content, 0, content.Length);
            // AES-256 with an integrity packet, encrypted to the given public key only.
            var generator = new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Aes256, true, new SecureRandom());
            generator.AddMethod(publicKey);
            var encrypted = new MemoryStream();
            // The literal's length is known, so the encrypted packet is written with a fixed
            // length.
            using (var encryptedStream = generator.Open(encrypted, literal.Length)) literal.WriteTo(encryptedStream);
            return encrypted.ToArray();
        }

        [Fact]
        public void DltKeyParsesAndDecryptsFile()
        {
            var terminal = new VdoSmartTerminal { DltKey = CreateDltKey("geheim", out var publicKey) };
            string privateKey = null, pgpPassword = null, symmetricKey = null;
            // TryParse fills the three refs from the JSON fields.
            Assert.True(VdoSmartTerminal.DltKeyHelper.TryParse(terminal.DltKey, ref privateKey, ref pgpPassword, ref symmetricKey));
            Assert.Equal("geheim", pgpPassword);
            Assert.Equal("00112233", symmetricKey);

            byte[] data = null;
            string fileName = null;
            // Decryption with the right password recovers both the file name stored in the literal
            // packet and its bytes.
            Assert.True(terminal.TryDecryptFile(Encrypt(publicKey, "C_20261214_1200_MUSTER.DDD", new byte[] { 1, 2, 3 }), pgpPassword, ref data, ref fileName));
            Assert.Equal("C_20261214_1200_MUSTER.DDD", fileName);
            Assert.Equal(new byte[] { 1, 2, 3 }, data);

            // The right key with the wrong password must fail and return false.
            Assert.False(terminal.TryDecryptFile(Encrypt(publicKey, "x.DDD", new byte[] { 1 }), "falsch", ref data, ref fileName));
        }

        [Fact]
        public void UnreadableDltKeyIsRefused()
        {
            string privateKey = null, pgpPassword = null, symmetricKey = null;
            Assert.False(VdoSmartTerminal.DltKeyHelper.TryParse("kein Schlüssel", ref privateKey, ref pgpPassword, ref symmetricKey));
            // Text that is not JSON and JSON without the fields are both refused.
            Assert.False(VdoSmartTerminal.DltKeyHelper.TryParse("{}", ref privateKey, ref pgpPassword, ref symmetricKey));
            byte[] data = null;
            string fileName = null;
            // An unreadable DLT key makes TryDecryptFile return false.
            Assert.False(new VdoSmartTerminal { DltKey = "kein Schlüssel" }.TryDecryptFile(new byte[] { 1 }, "", ref data, ref fileName));
        }
    }
}
