/*
 * Checks the alipay helpers with no screen involved: parsing a pay result string, building order
 * info with the configured notify address, and RSA signing.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using alipay;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class AlipayTests
    {
        [Fact]
        public void PayResultReadsStatusAndResult()
        {
            // Fields are written as key={value} and separated by semicolons; the result keeps its
            // inner quotes and ampersands.
            var r = new PayResult("resultStatus={9000};memo={处理成功};result={partner=\"1\"&success=\"true\"}");
            Assert.Equal("9000", r.getResultStatus());
            Assert.Equal("partner=\"1\"&success=\"true\"", r.getResult());
            Assert.Null(new PayResult("").getResultStatus());
        }

        [Fact]
        public void OrderInfoNotifiesTheConfiguredAddress()
        {
            AliPayUtils.Init("2088", "seller", "", "", "http://127.0.0.1/notify");
            var pay = new AliPayUtils(null, null);
            Assert.Contains("&notify_url=\"http://127.0.0.1/notify\"", pay.getOrderInfo("top-up", "top-up", "50"));
        }

        [Fact]
        public void SignUtilsSignsWithRsaSha1()
        {
            using var rsa = RSA.Create(1024);
            // A fresh 1024-bit key, exported as base64 PKCS#8, is passed as the private key, so
            // its public half can verify the SHA1 signature.
            var key = Convert.ToBase64String(rsa.ExportPkcs8PrivateKey());
            var content = "partner=\"2088\"&total_fee=\"0.01\"";
            var sign = SignUtils.sign(content, key);
            Assert.True(rsa.VerifyData(Encoding.UTF8.GetBytes(content), Convert.FromBase64String(sign), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
            // With an empty key, sign returns null instead of throwing.
            Assert.Null(SignUtils.sign(content, ""));
        }
    }
}
