/*
 * Converts strings to and from Base64 AES-128 ciphertext using CBC mode, PKCS7 padding and a key
 * and IV fixed in the class. Encrypt and Decrypt each configure their own provider identically, so
 * output from one instance decrypts in any other.
 */
using System;
using System.Text;
using System.Security.Cryptography;


namespace Door_Opener
{
    public class AESCryption
    {
        private const string AesIV = @"IV_PLACEHOLDER16";                               //Needs to be 16 characters
        private const string AesKey = @"KEY_PLACEHOLDER1";                             //Needs to be 16 characters
       
        public string Encrypt(string text)
        {
            AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider();

            aesProvider.BlockSize = 128;
            aesProvider.KeySize = 128;
            // The key and IV are the UTF-8 bytes of the constants: 16 one-byte characters give the
            // 16 bytes that the 128-bit sizes above require.
            aesProvider.IV = Encoding.UTF8.GetBytes(AesIV);
            aesProvider.Key = Encoding.UTF8.GetBytes(AesKey);
            aesProvider.Mode = CipherMode.CBC;
            aesProvider.Padding = PaddingMode.PKCS7;

            // Plaintext is UTF-16, so "ab" is 4 bytes, which PKCS7 pads to one 16-byte block,
            // giving 24 Base64 characters.
            byte[] input = System.Text.Encoding.Unicode.GetBytes(text);

            using (ICryptoTransform crypto = aesProvider.CreateEncryptor())
            {
                byte[] secret = crypto.TransformFinalBlock(input, 0, input.Length);
                return Convert.ToBase64String(secret);
            }
        }

        public string Decrypt(string text)
        {
            AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider();

            aesProvider.BlockSize = 128;
            aesProvider.KeySize = 128;
            aesProvider.IV = Encoding.UTF8.GetBytes(AesIV);            
            aesProvider.Key = Encoding.UTF8.GetBytes(AesKey);            
            aesProvider.Mode = CipherMode.CBC;
            aesProvider.Padding = PaddingMode.PKCS7;

            // Decrypt must mirror Encrypt: Base64 in, UTF-16 text out. Invalid Base64 throws
            // FormatException, and wrong length or padding throws CryptographicException.
            byte[] input = Convert.FromBase64String(text);

            using (ICryptoTransform decrypt = aesProvider.CreateDecryptor())
            {
                byte[] decrypted = decrypt.TransformFinalBlock(input, 0, input.Length);
                return System.Text.Encoding.Unicode.GetString(decrypted);
            }
        }
    }
}
