/*
 * Encrypts and decrypts strings with the Rijndael cipher in CBC mode. Each call derives a 256-bit
 * key from the passphrase through PasswordDeriveBytes and uses the fixed initialisation vector
 * held in the class. Encrypt returns Base64 text and Decrypt takes that text back, so both sides
 * must use the same passphrase.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace FSFOV3.Classes
{
    class Security
    {
       
        //  Cryptographic Routines in C#
       public static class StringCipher
        {
            // This constant is used to determine the keysize of the encryption algorithm in bits.
            // We divide this by 8 within the code below to get the equivalent number of bytes.
            private const int keysize = 256;
            // Initialisation vector of the cipher
            private static readonly byte[] initVectorBytes = Encoding.ASCII.GetBytes("tu89geji340t89u2");

            /// <summary>
            /// The text is UTF-8 encoded before encryption. The memory stream is read only after
            /// FlushFinalBlock writes the padded last block, so ToArray holds the complete
            /// ciphertext.
            /// </summary>
            public static string Encrypt(string plainText, string passPhrase)
            {
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
                using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null))
                {
                    // Produces 32 key bytes from keysize 256 / 8, and with a null salt the same
                    // passphrase always yields the same key.
                    byte[] keyBytes = password.GetBytes(keysize / 8);
                    using (RijndaelManaged symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.Mode = CipherMode.CBC;
                        using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes))
                        {
                            using (MemoryStream memStm = new MemoryStream())
                            {
                                using (CryptoStream cryptoStream = new CryptoStream(memStm, encryptor, CryptoStreamMode.Write))
                                {
                                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                    cryptoStream.FlushFinalBlock();
                                    byte[] cipherTextBytes = memStm.ToArray();
                                    return Convert.ToBase64String(cipherTextBytes);
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Malformed Base64 throws FormatException, and a wrong passphrase usually throws when
            /// the padding check fails; neither exception is caught here.
            /// </summary>
            public static string Decrypt(string cipherText, string passPhrase)
            {
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
                using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null))
                {
                    byte[] keyBytes = password.GetBytes(keysize / 8);
                    using (RijndaelManaged symmetricKey = new RijndaelManaged())
                    {
                        symmetricKey.Mode = CipherMode.CBC;
                        using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes))
                        {
                            using (MemoryStream memStm = new MemoryStream(cipherTextBytes))
                            {
                                using (CryptoStream cryptoStream = new CryptoStream(memStm, decryptor, CryptoStreamMode.Read))
                                {
                                    // The buffer is sized to the ciphertext length, which is never
                                    // smaller than the plaintext, and decryptedByteCount limits
                                    // decoding to the bytes actually read. For example, 32 cipher
                                    // bytes holding 20 plaintext bytes decode only those 20.
                                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                                    int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                    return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
