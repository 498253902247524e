/*
 * Decrypts AES-encrypted text; the optional passwordParam argument defaults to null.
 */
namespace RalvaNix.Domain.Abstractions.Providers.Encryption
{
    public interface IEncryptionProvider
    {
        string DecryptWithAes(string encryptedText, string passwordParam = null);
    }
}
