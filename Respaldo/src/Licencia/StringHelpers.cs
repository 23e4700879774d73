/*
 * Provides reversible string encryption for license codes, plus small text helpers. A single
 * static RijndaelManaged provider, set to CBC mode with PKCS7 padding, is shared by Encrypt and
 * Decrypt together with the fixed Key and IV arrays, so text encrypted by one decrypts with the
 * other. The ciphertext travels as Base64 text. Right, Left and
 * DevuelvePrimerCaracteresEnMayusculas are independent substring and capitalization helpers; Right
 * and Left rethrow their errors as ArgumentException.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using Recursos.Traduccion;



namespace Respaldo.Licencia
{
    #region StringHelpers subclass
    public  class StringHelpers
    {
        const char QUERY_STRING_DELIMITER = '&';
        private readonly static RijndaelManaged _cryptoProvider;
        static StringHelpers()
        {
            _cryptoProvider = new RijndaelManaged();
            _cryptoProvider.Mode = CipherMode.CBC;
            _cryptoProvider.Padding = PaddingMode.PKCS7;
        }

        private readonly static byte[] Key = Encoding.ASCII.GetBytes("KEY-PLACEHOLDER!");
        private readonly static byte[] IV = Encoding.ASCII.GetBytes("IV-PLACEHOLDER-1");

        /// <summary>
        /// The input is read as ASCII, so characters outside that range become '?' and do not
        /// round-trip. PKCS7 pads to the next full block, so an 8-character input becomes 16 bytes,
        /// which encode as 24 Base64 characters.
        /// </summary>
        public static string Encrypt(string unencryptedString)
        {
            byte[] inputBytes = Encoding.ASCII.GetBytes(unencryptedString);
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, _cryptoProvider.CreateEncryptor(Key, IV), CryptoStreamMode.Write);
            cStream.Write(inputBytes, 0, inputBytes.Length);
            // FlushFinalBlock writes the padded last block; without it the last block would be
            // missing from mStream.
            cStream.FlushFinalBlock();
            byte[] result = mStream.ToArray();
            return Convert.ToBase64String(result);
        }//end Encrypt

        /// <summary>
        /// Whitespace-only input returns "" without decrypting. Text that is not Base64 becomes an
        /// ArgumentException. The StreamReader reads the decrypted bytes as UTF-8 by default, which
        /// matches the ASCII that Encrypt wrote.
        /// </summary>
        public static string Decrypt(string encryptedString)
        {
           if (encryptedString.Trim().Length > 0)
            {
            byte[] inputBytes = null;
            try
            {
                inputBytes = Convert.FromBase64String(encryptedString);
            }
            catch (Exception ex)
            {
                if (typeof(FormatException) == ex.GetType())
                {
                    throw new ArgumentException("La Cadena no se encuentra en el formato Correcto");
                 }
             }
 
           
            MemoryStream mStream = new MemoryStream(inputBytes, 0, inputBytes.Length);
            CryptoStream cStream = new CryptoStream(mStream, _cryptoProvider.CreateDecryptor(Key, IV), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cStream);
            return reader.ReadToEnd();

            }
           else
            {
                return "";
            }
           
        }//end Decrypt

        /// <summary>
        /// Returns the last cantidad characters, but only when the length is at least 2*cantidad-1.
        /// "abcde" with 3 gives 5-3+1 = 3, which is not below 3, so "cde"; with 4 it gives 2, which
        /// is below 4, so "". Other failures become ArgumentException.
        /// </summary>
        public static string Right(string cadena, int cantidad) 
        {
            try
            {
                if ((cadena.Length - cantidad + 1) < cantidad) return "";
                return cadena.Substring(cadena.Length - cantidad, cantidad);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(ex.Message);
            }
        
        }

        /// <summary>
        /// Any failure, such as a null string or a count outside the string, is rethrown as
        /// ArgumentException with the original message.
        /// </summary>
        public static string Left(string cadena, int cantidad)
        {
            
             try
            {
                return cadena.Substring(0, cantidad);
            }
            catch (Exception ex)
            {
                throw new ArgumentException( ex.Message);
            }
        }

        /// <summary>
        /// Upper-cases the first character and each character after whitespace, and lower-cases all
        /// the others, so "hola MUNDO" becomes "Hola Mundo". The case mapping follows the current
        /// culture.
        /// </summary>
        public static string DevuelvePrimerCaracteresEnMayusculas(string cadena)
        {
            StringBuilder sb = new StringBuilder();
            bool first = true;
            foreach (char c in cadena)
            {
                if (first)
                {
                        sb.Append(c.ToString().ToUpper());
                }
                else
                {
                    sb.Append(c.ToString().ToLower());
                }

                if (char.IsWhiteSpace(c))
                {
                    first = true;
                }
                else
                {
                    first = false;
                }
            }//next
 
            return sb.ToString();
        }
    }
    #endregion
}
