/*
 * Top-up flow: 充值 pays a given positive amount, or asks for one in a number-only dialog. 付款 starts
 * an Alipay payment with a 支付结果 handler, and on success 到账 reports the amount to the server as
 * either tag or normal balance, depending on 标签充值_Enable. Every outcome ends in 结果, which raises
 * ResEvent with (true, amount) only after the server answers "ok", and with (false, message)
 * otherwise. The flag is read both when paying and when notifying, so changing it mid-payment
 * splits the two.
 */
using System;
using Android.App;
using Android.Widget;
using alipay;
using Com.cn.TormeNex.WEB;
using LitJson;

namespace Com.cn.TormeNex
{
    /// <summary>
    /// 充值：输入金额，支付宝付款，成功后通知服务器（普通余额或标签余额）
    /// </summary>
    public class 充值缴费
    {
        public event UserWeb.cbEvent ResEvent;
        public bool 标签充值_Enable { get; set; }
        UserWeb web = new UserWeb();

        /// <summary>金额为0时由用户输入</summary>
        public void 充值(Activity act, bool flag, int 金额)
        {
            if (金额 > 0)
            {
                付款(act, 金额);
                return;
            }
            var view = act.LayoutInflater.Inflate(Resource.Layout.traces_input, null);
            view.FindViewById<EditText>(Resource.Id.editText1).InputType = Android.Text.InputTypes.ClassNumber;
            new AlertDialog.Builder(act)
                .SetTitle("请输入充值金额（元）")
                .SetView(view)
                .SetPositiveButton("确定", (s, e) =>
                {
                    int v;
                    // TryParse rejects empty or non-numeric text, and v must be positive. For
                    // example, "50" calls 付款(act, 50), while "0" shows the prompt.
                    if (int.TryParse(view.FindViewById<EditText>(Resource.Id.editText1).Text, out v) && v > 0)
                        付款(act, v);
                    else
                        Toast.MakeText(act, "请输入充值金额！", ToastLength.Short).Show();
                })
                .SetNegativeButton("取消", (s, e) => { })
                .Create().Show();
        }

        void 付款(Activity act, int 金额)
        {
            var pay = new AliPayUtils(act, new 支付结果(this, 金额));
            // If Alipay is not available, this reports failure through ResEvent and no payment
            // starts.
            if (!pay.check())
            {
                结果(false, "没有安装支付宝！");
                return;
            }
            // The amount is sent as whole yuan in text form, e.g. "50". The first argument is
            // passed as an empty string.
            pay.pay("", 标签充值_Enable ? "标签充值" : "余额充值", "泊车通账户充值", 金额.ToString());
        }

        void 结果(bool flg, string v)
        {
            if (ResEvent != null)
                ResEvent(flg, v);
        }

        //付款成功后通知服务器
        void 到账(int 金额)
        {
            UserWeb.cbEvent cb = (flg, v) =>
            {
                // The response is parsed only when flg is true; the && short-circuit skips parsing
                // a failed body.
                if (flg && JsonMapper.ToObject<InfoBase<object>>(v).code == "ok")
                    结果(true, 金额.ToString());
                else
                    结果(false, "充值失败！");
            };
            string id = UserWeb.g用户信息.id.ToString();
            if (标签充值_Enable)
                web.gWEB_账单明细.标签充值成功调用接口(id, 金额.ToString(), cb);
            else
                web.gWEB_账单明细.充值成功调用接口(id, 金额.ToString(), cb);
        }

        /// <summary>
        /// Holds the parent and the amount so the asynchronous payment result can report the right
        /// sum. onChecking is reported as failure even though the payment is still pending.
        /// </summary>
        class 支付结果 : AliPayHandler
        {
            充值缴费 g;
            int g金额;
            public 支付结果(充值缴费 p, int 金额) { g = p; g金额 = 金额; }
            public override void onSuccess() { g.到账(g金额); }
            public override void onChecking() { g.结果(false, "支付结果确认中！"); }
            public override void onFail(Exception e) { g.结果(false, "支付失败！"); }
        }
    }
}
