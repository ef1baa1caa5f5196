/*
 * Encrypts and decrypts strings with DES using a fixed key and IV. Encypt turns UTF-8 text into
 * Base64 ciphertext, and Decrypt reverses both steps. The provider's default mode and padding (CBC
 * with PKCS7) apply. Either method returns null instead of throwing when any step fails.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace PelneLix
{
    class DES
    {
        /// <summary>
        /// Each constant must encode to exactly 8 bytes in UTF-8, the DES key and block size.
        /// Otherwise creating the transform throws and both methods return null.
        /// </summary>
        private const string KEY_VALUE = "YOUR_KEY"; //秘钥暂定8位
        private const string IV_VALUE = "YOUR_IV_";
        /// <summary>  
        /// DES加密方法  
        /// </summary>  
        /// <param name="keyString">传入待加密的原数据</param>  
        /// <returns>返回加密后的字符串</returns>  
        public string Encypt(string keyString)
        {
            try
            {
                //将加密密钥和向量转为UTF8编码的硬编码从字符数组  
                byte[] desKey = Encoding.UTF8.GetBytes(KEY_VALUE);
                // Any text encrypted here can only be read back with the same key and IV bytes.
                byte[] iv = System.Text.Encoding.UTF8.GetBytes(IV_VALUE);
                //算法标识符追踪分配自引用加密算法  
                DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();

                using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
                {
                    //将字符串转换为8位字节  
                    byte[] keyBytes = Encoding.UTF8.GetBytes(keyString);
                    try
                    {
                        //使用后自动释放  
                        using (CryptoStream crStream = new CryptoStream(memStream, desProvider.CreateEncryptor(desKey, iv), CryptoStreamMode.Write))
                        {
                            //使用数据和密钥初始化加密对象到流  
                            crStream.Write(keyBytes, 0, keyBytes.Length);
                            // Flush does not write the padded last block. That block is written
                            // when the CryptoStream is disposed, so ToArray after the using block
                            // sees the full ciphertext. For example, 5 bytes of text pad to 8
                            // bytes, which is 12 Base64 characters.
                            crStream.Flush();
                        }
                        //返回特定块基64编码与填充的内容  
                        return Convert.ToBase64String(memStream.ToArray());
                    }
                    catch (Exception)
                    {
                        //异常返回空  
                        return null;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached when the outer try fails; for example, a null argument makes
            // Encoding.UTF8.GetBytes throw ArgumentNullException.
            return null;
        }
        /// <summary>  
        /// DES解密方法  
        /// </summary>  
        /// <param name="keyString">传入待解密的字符串</param>  
        /// <returns>返回解密后的字符串</returns>  
        public string Decrypt(string keyString)
        {
            try
            {
                //将加密密钥和向量转为UTF8编码的硬编码从字符数组  
                byte[] desKey = Encoding.UTF8.GetBytes(KEY_VALUE);
                byte[] iv = Encoding.UTF8.GetBytes(IV_VALUE);
                //算法标识符追踪分配自引用加密算法  
                DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();
                //创建一个实例  
                using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
                {
                    // Text that is not valid Base64 throws FormatException here, and the outer
                    // catch turns that into null.
                    byte[] keyBytes = Convert.FromBase64String(keyString);
                    try
                    {
                        //使用后自动释放  
                        using (CryptoStream crStream = new CryptoStream(memStream, desProvider.CreateDecryptor(desKey, iv), CryptoStreamMode.Write))
                        {
                            //使用数据和密钥初始化加密对象到流  
                            crStream.Write(keyBytes, 0, keyBytes.Length);
                            // FlushFinalBlock decrypts the last block and removes its padding. If
                            // the padding check fails, for example on damaged input, it throws
                            // CryptographicException, and the method returns null.
                            crStream.FlushFinalBlock();
                        }
                        //返回特定编码的文本  
                        return Encoding.UTF8.GetString(memStream.ToArray());
                    }
                    catch (Exception)
                    {
                        //异常返回为空  
                        return null;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached for a null argument or invalid Base64, since those throw before the inner
            // try.
            return null;
        }
    }
}
