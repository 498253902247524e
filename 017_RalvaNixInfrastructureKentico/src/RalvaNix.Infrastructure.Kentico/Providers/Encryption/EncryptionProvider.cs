/*
 * Encrypts and decrypts text with AES in CBC mode with PKCS7 padding and a 128-bit key and block,
 * producing and accepting Base64 text. Both methods derive the key from a password in the same
 * way. Text therefore round-trips only when the same password, or the same null fallback, is
 * passed to both.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.Encryption
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    using global::RalvaNix.Domain.Abstractions.Providers.Encryption;

    public class EncryptionProvider : IEncryptionProvider
    {
        /// <summary>
        /// Used by both methods whenever the caller passes null for the password.
        /// </summary>
        private const string DefaultPassword = @"<DEFAULT_ENCRYPTION_PASSWORD>";

        public string EncryptWithAes(string textToEncrypt, string passwordParam = null)
        {
            var password = passwordParam ?? DefaultPassword;
            var rijndaelManaged = new RijndaelManaged
                                      {
                                          Mode = CipherMode.CBC,
                                          Padding = PaddingMode.PKCS7,
                                          KeySize = 128,
                                          BlockSize = 128
                                      };

            // The key is the first 16 UTF-8 bytes of the password, zero-filled when shorter. A
            // 5-byte password such as abcde fills bytes 0 to 4 and leaves 11 zero bytes. A 20-byte
            // password keeps only its first 16 bytes, so passwords that share those bytes give the
            // same key.
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            var keyBytes = new byte[16];
            var length = passwordBytes.Length;

            if (length > keyBytes.Length)
            {
                length = keyBytes.Length;
            }

            Array.Copy(passwordBytes, keyBytes, length);
            rijndaelManaged.Key = keyBytes;
            // The same 16 bytes serve as both key and IV, so equal text with an equal password
            // always gives equal ciphertext; DecryptWithAes must set both the same way.
            rijndaelManaged.IV = keyBytes;

            var encryptor = rijndaelManaged.CreateEncryptor();
            var plainTextBytes = Encoding.UTF8.GetBytes(textToEncrypt);
            // TransformFinalBlock encrypts the whole input in one call and adds PKCS7 padding. The
            // output length is the input byte length rounded up to the next multiple of 16 before
            // Base64: 5 bytes give 16 and 16 bytes give 32.
            return Convert.ToBase64String(encryptor.TransformFinalBlock(plainTextBytes, 0, plainTextBytes.Length));
        }

        public string DecryptWithAes(string encryptedText, string passwordParam = null)
        {
            var password = passwordParam ?? DefaultPassword;
            var rijndaelManaged = new RijndaelManaged
                                      {
                                          Mode = CipherMode.CBC,
                                          Padding = PaddingMode.PKCS7,
                                          KeySize = 128,
                                          BlockSize = 128
                                      };
            // Convert.FromBase64String throws FormatException for text that is not valid Base64,
            // before any key work is done.
            var encryptedBytes = Convert.FromBase64String(encryptedText);
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            var keyBytes = new byte[16];
            var length = passwordBytes.Length;

            if (length > keyBytes.Length)
            {
                length = keyBytes.Length;
            }

            Array.Copy(passwordBytes, keyBytes, length);
            rijndaelManaged.Key = keyBytes;
            rijndaelManaged.IV = keyBytes;

            var decryptor = rijndaelManaged.CreateDecryptor();
            // A wrong password or altered ciphertext usually fails here when the padding is
            // checked, raising CryptographicException.
            var plainTextBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
            return Encoding.UTF8.GetString(plainTextBytes);
        }
    }
}
