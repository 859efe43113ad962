/*
 * Android Handler base that turns the payment result string carried in Message.Obj into one
 * callback: onSuccess for status 9000, onChecking for 8000, and onFail(null) for any other status.
 * Subclasses supply the three callbacks, which run on the handler's looper thread.
 */
using System;
using Android.OS;
using OBVATRA;

namespace alipay
{
    public abstract class AliPayHandler :Android.OS.Handler
    {
        public  override void HandleMessage (Android.OS.Message msg) 
        {
            base.HandleMessage(msg);
            PayResult payResult = new PayResult((String) msg.Obj);
			
			// 支付宝返回此次支付结果及加签，建议对支付宝签名信息拿签约时支付宝提供的公钥做验签
			payResult.getResult();
			
			String resultStatus = payResult.getResultStatus();
			// 判断resultStatus 为“9000”则代表支付成功，具体状态码代表含义可参考接口文档
			if (Android.Text.TextUtils.Equals(resultStatus, "9000")) {
                onSuccess();
			} else {
				// 判断resultStatus 为非“9000”则代表可能支付失败
				// “8000”代表支付结果因为支付渠道原因或者系统原因还在等待支付结果确认，最终交易是否成功以服务端异步通知为准（小概率状态）

				if (Android.Text.TextUtils.Equals(resultStatus, "8000")) {
                    onChecking();

				} else {
					// 其他值就可以判断为支付失败，包括用户主动取消支付，或者系统返回的错误

                    onFail(null);

				}
			}

            
        }

        public abstract void onSuccess();
        public abstract void onChecking();
        public abstract void onFail(Exception e);
    }
}
