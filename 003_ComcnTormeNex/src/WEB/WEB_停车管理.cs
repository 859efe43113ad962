/*
 * DTOs for tag, berth and parking-record JSON, plus the parking request methods. Each request
 * appends a path and query to Gweb.URL, starts an asynchronous GET with WebHttpCb wrapping the
 * caller's callback, and then stores that callback in Gweb.callbacke. That slot is shared, so the
 * latest request overwrites it. The one-argument 获取停车状态 routes the response to the private
 * cbEvent, which keeps the first record in static UserWeb.g停车记录_info.
 */
using System;
using System.IO;
using System.Net;
using LitJson;

namespace Com.cn.TormeNex.WEB
{
    /// <summary>
    /// LitJson maps JSON keys to fields by name, so the field names must match the server's keys
    /// exactly.
    /// </summary>
    public class 标签_info
    {
        public int id;
        public string trueName;
        public string biaoqianCode;
        public string phone;
        public string identification;
        public double balance;
    }

    public class 泊位_info
    {
        public int id;
        public string poweiCode;
        public string electricity;
        public string voltage;
        public string poWeiSendTime;
        public string changetime;
        public int status;
        public string citys;
        public string areas;
        public string road;
    }

    /// <summary>
    /// root1-停车记录bean
    /// </summary>
   
    public class 停车记录_info
    {
        public int id;

        public string tingCheNum;
        public string address;
        public int carType;
        public int isBiaoQianPark;//是否标签停车  1是， 2否, 
        public int status;//停车记录状态：1成功进入(正在停车中) 1正在(停车中) 11修改离开时间 2：开单，离开。 
        public int tingcheStatus;
        public string startDate;
        public string endDate;
        //tingCheTime 停车时间 代替endDate-startDate
        public int tingCheTime;
        public string logId;

        public 客户信息_info customer;
        public 标签_info biaoQian;
        public 泊位_info poWei;
        /// <summary>
        /// payFee is a string here, while 停车_info uses double for the same name.
        /// </summary>
        public string payFee;
    }


    public class WEB_停车管理 
    {
         private UserWeb Gweb;
         public WEB_停车管理(UserWeb web)
         {
             Gweb = web;
         }


         /// <summary>
         /// Example: minute=30, status=1, poweiCode="A1", carType=0 produces
         /// "chargingStandard.do?minute=30&amp;status=1&amp;poweiCode=A1&amp;carType=0" after the
         /// base URL.
         /// </summary>
         public void 停车计费标准(int minute, int status, string poweiCode, int carType, UserWeb.cbEvent ev)
         {
             var URL = Gweb.URL + string.Format("chargingStandard.do?minute={0}&status={1}&poweiCode={2}&carType={3}", minute, status, poweiCode, carType);
             System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
             WebHttpCb cb = new WebHttpCb(ev);
             // The response is handled later on a thread-pool thread, so ev must not touch views
             // directly.
             request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
             Gweb.callbacke = ev;
         }

        /// <summary>
         /// 停车记录列表
         /// </summary>
         /// <param name="id"></param>
         /// <param name="ev"></param>
        public void 停车记录列表(string id,string tingcheTime,int start,int size, UserWeb.cbEvent ev)
         {
             // start and size page the list; tingcheTime is passed through as text.
             var URL = Gweb.URL + string.Format("findTingChe.do?id={0}&tingcheTime={1}&start={2}&size={3}",id,tingcheTime,start,size);
             System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
             WebHttpCb cb = new WebHttpCb(ev);
             request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
             Gweb.callbacke = ev;
         }

         public void 我要停车(string id,string minute, int status, string poweiCode,
       int carType, UserWeb.cbEvent ev)
        {

            var URL = Gweb.URL + string.Format("publishTingChe.do?id={0}&minute={1}&status={2}&poweiCode={3}&carType={4}"
                ,id,minute,status,poweiCode,carType);
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }


        /// <summary>
        /// On failure, or when items is null or empty, nothing changes and the previously stored
        /// record stays.
        /// </summary>
        void cbEvent(bool flg, string v)
        {
            if (flg)
            {
                InfoBase<停车记录_info> r = JsonMapper.ToObject<InfoBase<停车记录_info>>(v);

                if (r.items != null && r.items.Count > 0)
                {
                    UserWeb.g停车记录_info = r.items[0];
                }
            }
        }


        public void 获取停车状态(string id, UserWeb.cbEvent ev)
        {
             var URL = Gweb.URL + string.Format("tingcheStatus.do?id={0}",id);
             System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
             WebHttpCb cb = new WebHttpCb(ev);
             // Unlike the other requests, this one does not set Gweb.callbacke.
             request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
        }
        public void 获取停车状态(string id)
        {

            // Uses the class's own cbEvent, so the result lands only in UserWeb.g停车记录_info and no
            // caller is notified.
            获取停车状态(id, cbEvent);
        }
    }
}
