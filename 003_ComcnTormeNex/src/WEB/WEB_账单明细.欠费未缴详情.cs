/*
 * DTO for one parking bill, plus the WEB_账单明细 method that fetches unpaid-arrears details by id.
 * The request starts asynchronously through WebHttpCb, and the callback is stored in
 * Gweb.callbacke after it starts.
 */
using System;
using System.IO;
using System.Net;

//c:账单明细管理
namespace Com.cn.TormeNex.WEB
{
    public class 停车_info
    {
        public int id;
        
        public string tingCheNum;
        public string address;
        /// <summary>
        /// carType is a string here, whereas 停车记录_info holds it as an int.
        /// </summary>
        public string carType;
        public string startDate;
        public string endDate;
        public double payFee;//支付费用
        public int tingCheTime;//tingCheTime停车时间 代替endDate-startDate
    }

    public partial class WEB_账单明细
    {
        public void G账单管理_欠费未缴详情(int id, UserWeb.cbEvent ev)
        {
            var URL = Gweb.URL + string.Format("dhistory.do?id={0}", id);
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }
    }
}
