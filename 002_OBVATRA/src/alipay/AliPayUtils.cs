/*
 * Builds a signed order string for the payment SDK and runs PayTask.Pay on a background task,
 * reporting the outcome through an AliPayHandler. pay assembles quoted key="value" pairs from the
 * static merchant settings, signs them with the private key through SignUtils, URL-encodes the
 * signature and appends it. The settings are static and shared by all instances, so Init must run
 * before pay. Results are routed by searching the returned string for the status codes, and the
 * handler's callbacks are called directly on the task's thread, not through its message queue.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.App;
using Com.Alipay.Sdk.App;
using Java.Text;
using Java.Util;
using Android.OS;
using Java.IO;
using Java.Net;
using OBVATRA;
namespace alipay
{
	public class AliPayUtils
	{
		// 商户PID
		private  static  string PARTNER  = "";
		// 商户收款账号
        private static string SELLER = "";
		// 商户私钥，pkcs8格式
		private  static  string RSA_PRIVATE = "";
		// 支付宝公钥
        private static string RSA_PUBLIC = "";
        // 支付宝服务器主动通知商户服务器里指定的页面http路径,根据需要设置
        private static string NOTIFY_URL = "";
        

        /// <summary>
        /// Created in the constructor from the activity; pay recreates it if it has become null.
        /// </summary>
        private AliPayHandler mAliPayHandler;
        private PayTask mPayTask;

        Activity gact;

        public AliPayUtils(Activity mActivity, AliPayHandler handler)
        {
            this.mAliPayHandler = handler;
            gact = mActivity;
            mPayTask = new PayTask(gact);
        }

        /// <summary>
        /// 传入支付宝相关信息
        /// </summary>
        /// <param name="商户PID"></param>
        /// <param name="商户收款账号"></param>
        /// <param name="商户私钥"></param>
        /// <param name="支付宝公钥"></param>
        /// <param name="通知url"></param>
        public static void Init(String 商户PID, String 商户收款账号, String 商户私钥, String 支付宝公钥, String 通知url)
        {
            NOTIFY_URL = 通知url;

            PARTNER = 商户PID;
            SELLER = 商户收款账号;
            RSA_PRIVATE = 商户私钥;
            RSA_PUBLIC = 支付宝公钥;
        }

        /// <summary>
        /// The run delegate is invoked at once, so building and signing the order happen on the
        /// caller's thread, and only PayTask.Pay runs on the background task. An empty orderId
        /// makes getOrderInfo generate one.
        /// </summary>
        public void pay(String orderId, String subject, String body, String price)
        {
            System.Action run = () =>
            {


                String payInfo = getOrderInfo(orderId, subject, body, price);

                // start the pay.

                String sign = SignUtils.sign(payInfo, RSA_PRIVATE);

                try
                {
                    sign =Java.Net.URLEncoder.Encode(sign, "UTF-8");
                }
                catch (UnsupportedEncodingException e)
                {
                    mAliPayHandler.onFail(e);
                    return;
                }


                // The finished string is the order followed by &sign="<URL-encoded
                // signature>"&sign_type="RSA".
                payInfo = payInfo + "&sign=\"" + sign + "\"" + "&sign_type=\"RSA\"";
                try
                {
                    // Exceptions thrown inside the task, including any from the callbacks
                    // themselves, fault the task and reach onFail with the first inner exception
                    // through the OnlyOnFaulted continuation; the surrounding catch sees only
                    // failures to start the task.
                    Task.Factory.StartNew(() =>
                    {

                        if (mPayTask==null)
                            mPayTask=new PayTask(gact);
                        String result = mPayTask.Pay(payInfo);
                        // A match anywhere in the result counts, and 9000 is checked before 8000;
                        // anything else goes to onFail with the whole result as the exception
                        // message.
                        if (result.Contains("9000"))
                            mAliPayHandler.onSuccess();
                        else if (result.Contains("8000"))
                            mAliPayHandler.onChecking();
                        else
                            mAliPayHandler.onFail(new Exception(result));


                    }).ContinueWith(t => mAliPayHandler.onFail(t.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);

                }
                catch (Exception e)

                {
                    mAliPayHandler.onFail(e);
                }
            };

           run();
        }

		static void Run()
		{

		}

		/****
		 * 检查支付宝账户是否存在
		 */
		public bool check(){

            // Delegates to CheckAccountIfExist on the PayTask created in the constructor.
            return mPayTask.CheckAccountIfExist(); 


        }


        //完整的符合支付宝参数规范的订单信息
        String getOrderInfo(String orderId, String subject, String body, String price)
        {
            // Only an exactly empty orderId is replaced by a generated one; a null orderId is
            // concatenated as an empty value.
            if (orderId == "")
            {
                return getOrderInfo(subject, body, price);
            }



            // 签约合作者身份ID
            String orderInfo = "partner=" + "\"" + PARTNER + "\"";

            // 签约卖家支付宝账号
            orderInfo += "&seller_id=" + "\"" + SELLER + "\"";

            // 商户网站唯一订单号

            orderInfo += "&out_trade_no=" + "\"" + orderId + "\"";

            // 商品名称
            orderInfo += "&subject=" + "\"" + subject + "\"";

            // 商品详情
            orderInfo += "&body=" + "\"" + body + "\"";

            // 商品金额
            orderInfo += "&total_fee=" + "\"" + price + "\"";

            // 服务器异步通知页面路径
            orderInfo += "&notify_url=" + "\"" + NOTIFY_URL + "\"";

            // 服务接口名称， 固定值
            orderInfo += "&service=\"mobile.securitypay.pay\"";

            // 支付类型， 固定值
            orderInfo += "&payment_type=\"1\"";

            // 参数编码， 固定值
            orderInfo += "&_input_charset=\"utf-8\"";

            // 设置未付款交易的超时时间
            // 默认30分钟，一旦超时，该笔交易就会自动被关闭。
            // 取值范围：1m～15d。
            // m-分钟，h-小时，d-天，1c-当天（无论交易何时创建，都在0点关闭）。
            // 该参数数值不接受小数点，如1.5h，可转换为90m。

            orderInfo += "&it_b_pay=\"119m\"";

            // Unlike the three-argument overload, this one sets a 119-minute timeout and adds no
            // return_url.
            return orderInfo;
			

            
		}

		/***
		 * 获取完整的符合支付宝参数规范的订单信息
		 */
		public String getOrderInfo(String subject, String body, String price)
		{

			// 签约合作者身份ID
            String orderInfo = "partner=" + "\"" + PARTNER + "\"";

			// 签约卖家支付宝账号
			orderInfo += "&seller_id=" + "\"" + SELLER + "\"";

			// 商户网站唯一订单号
			orderInfo += "&out_trade_no=" + "\"" + getOutTradeNo() + "\"";

			// 商品名称
			orderInfo += "&subject=" + "\"" + subject + "\"";

			// 商品详情
			orderInfo += "&body=" + "\"" + body + "\"";

			// 商品金额
			orderInfo += "&total_fee=" + "\"" + price + "\"";

			// 服务器异步通知页面路径
			orderInfo += "&notify_url=" + "\"" + NOTIFY_URL + "\"";

			// 服务接口名称， 固定值
			orderInfo += "&service=\"mobile.securitypay.pay\"";

			// 支付类型， 固定值
			orderInfo += "&payment_type=\"1\"";

			// 参数编码， 固定值
			orderInfo += "&_input_charset=\"utf-8\"";

			// 设置未付款交易的超时时间
			// 默认30分钟，一旦超时，该笔交易就会自动被关闭。
			// 取值范围：1m～15d。
			// m-分钟，h-小时，d-天，1c-当天（无论交易何时创建，都在0点关闭）。
			// 该参数数值不接受小数点，如1.5h，可转换为90m。
			orderInfo += "&it_b_pay=\"30m\"";

			// 支付宝处理完请求后，当前页面跳转到商户指定页面的路径，可空
			orderInfo += "&return_url=\"m.alipay.com\"";

			return orderInfo;
		}

		/**
		 * 生成商户订单号
		 * 
		 */
		public String getOutTradeNo()
		{
			// A 10-character MMddHHmmss stamp followed by a random int, cut to 15 characters, so
			// the first 5 characters of the int are kept; NextInt can be negative, in which case
			// one of those is the minus sign.
			SimpleDateFormat format = new SimpleDateFormat("MMddHHmmss",Java.Util.Locale.Default);
			Java.Util.Date date = new Java.Util.Date();
			String key = format.Format(date);

			Java.Util.Random r = new Java.Util.Random();
			key = key + r.NextInt();
			key = key.Substring(0, 15);
			return key;
		}


		/**
		 * 获取SDK版本号
		 * 
		 */
		public  String getSDKVersion()
		{

			// Returns the version reported by the PayTask instance.
			return mPayTask.Version;
		}
	}
}
