/*
 * Holds small shared types: a two-value display selector, a message-only exception, and a helper
 * that AES-encrypts a string into Base64. A later block adds the ScopeFace indexing enum and an
 * empty class, alongside empty namespaces.
 */
namespace ImageAnalyzerGL
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public enum Display_Select
    {
        Disp1,
        Disp2
    }

    public class MemLeakException : Exception
    {
        public MemLeakException(string message) : base(message)
        {
        }
    }

    public static class Crypto
    {
        /// <summary>AES of the text with a key drawn from sharedSecret; IV first, in Base64.</summary>
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                // The key is the SHA-256 hash of the secret's UTF-8 bytes. That is always 32
                // bytes, so AES-256 is used for a secret of any length, and the same secret always
                // gives the same key.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(sharedSecret));
                using (MemoryStream output = new MemoryStream())
                {
                    // The IV that Aes.Create generated is written unencrypted ahead of the
                    // ciphertext, so a decryptor must take the first 16 bytes as the IV.
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream crypt = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(plainText);
                        crypt.Write(plain, 0, plain.Length);
                    }
                    // This runs after the CryptoStream is disposed, which writes the final padded
                    // block; for example, 5 plaintext bytes give 16 IV + 16 cipher bytes = 32
                    // bytes, or 44 Base64 characters.
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }
    }
}

namespace Tools3D
{
    /// <summary>Index of each 3D scope's Cam3D, Rot3D and iConfig_3D entry.</summary>
    public enum ScopeFace
    {
        /// <summary>
        /// Values run from 0 (Bottom) to 5 (Top) in declaration order, so reordering them changes
        /// which slot each face indexes.
        /// </summary>
        Bottom,
        Left,
        Front,
        Back,
        Right,
        Top
    }
}

namespace Tools
{
    public class PreData_Publisher
    {
    }
}

namespace Capture { }

namespace ImageAnalyzer2 { }

namespace ImageAnalyzer3 { }
