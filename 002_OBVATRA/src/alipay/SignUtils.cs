/*
 * Signs UTF-8 content with RSA, SHA-1 and PKCS#1 v1.5 padding, using a Base64 PKCS#8 private key,
 * and returns the signature in Base64. Any exception, including bad Base64, a bad key or null
 * input, yields null instead of being thrown.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace alipay
{
    /// <summary>
    /// 订单签名：RSA-SHA1，PKCS8私钥，Base64编码
    /// </summary>
    public class SignUtils
    {
        public static String sign(String content, String privateKey)
        {
            try
            {
                using (RSA rsa = RSA.Create())
                {
                    rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(privateKey), out _);
                    byte[] signed = rsa.SignData(Encoding.UTF8.GetBytes(content), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                    return Convert.ToBase64String(signed);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
