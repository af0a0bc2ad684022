/*
 * Encrypts and decrypts text with Rijndael in CBC mode. Encrypt turns UTF-8 text into Base64
 * ciphertext and Decrypt reverses it. Both build their cipher through Cipher, so a text decrypts
 * only under the same pass phrase, salt, hash name, iteration count, IV and key size it was
 * encrypted with.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace gfMarsAccessVerification
{
    // Rijndael (CBC) encryption of short texts, as Base64, with a key derived from a pass phrase and salt.
    public class RijndaelSimple
    {
        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            using (ICryptoTransform encryptor = Cipher(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize).CreateEncryptor())
            {
                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
            }
        }

        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            using (ICryptoTransform decryptor = Cipher(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize).CreateDecryptor())
            {
                // Input that is not valid Base64 throws FormatException before any decryption is
                // tried.
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
            }
        }

        private static RijndaelManaged Cipher(string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // The key comes from PBKDF2 over the pass phrase and the ASCII bytes of the salt, run
            // for passwordIterations rounds with the named hash.
            using (Rfc2898DeriveBytes password = new Rfc2898DeriveBytes(passPhrase, Encoding.ASCII.GetBytes(saltValue), passwordIterations, new HashAlgorithmName(hashAlgorithm)))
            {
                // GetBytes(keySize / 8) turns bits into bytes, so 256 gives a 32-byte key. The IV
                // is the ASCII bytes of initVector and must be 16 bytes, the default Rijndael
                // block size, or setting IV throws.
                return new RijndaelManaged { Mode = CipherMode.CBC, KeySize = keySize, Key = password.GetBytes(keySize / 8), IV = Encoding.ASCII.GetBytes(initVector) };
            }
        }
    }
}
