/*
 * Holds the shared web-access state. UserWeb owns one instance of each WEB_ service group, each
 * constructed with this UserWeb, plus the server base URL and two static fields shared across the
 * app. ReadXamarin in both classes completes an HttpWebRequest: it expects the request as
 * AsyncState, reads the body as text and reports through a cbEvent. WebHttpCb carries its own
 * callback, so each request can have a separate one, while UserWeb's version uses its single
 * callbacke field.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using LitJson;
using Com.cn.TormeNex.WEB;
using Android.Graphics;


namespace Com.cn.TormeNex
{
    public class WebHttpCb
    {
        public UserWeb.cbEvent callbacke;
         public WebHttpCb(UserWeb.cbEvent cb)
         {
             callbacke = cb;
         }
         public void ReadXamarin(System.IAsyncResult asyn)
        {
            try
            {
                // BeginGetResponse must have been given the request itself as state; otherwise the
                // cast throws and the catch reports false.
                var request = (System.Net.HttpWebRequest)asyn.AsyncState;
                using (var response = (System.Net.HttpWebResponse)request.EndGetResponse(asyn))
            {
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string recvString = new StreamReader(response.GetResponseStream()).ReadToEnd();
                    if (callbacke != null)
                    {
                        callbacke(true, recvString);
                    }
                }
                else
                {
                    if (callbacke != null)
                    {
                        callbacke(false, null);
                    }
                }
            }
            }
            catch (System.Exception ex)
            {
                 // Failures report false with the exception text rather than null. These include
                 // error statuses, which EndGetResponse raises as a WebException.
                 if (callbacke != null)
                    {
                        callbacke(false, ex.ToString());
                    }
            }
        }
    }

    public class UserWeb
    {
        public WEB_停车管理 gWEB_停车管理;
        public WEB_泊位管理 gWEB_泊位管理;
        public WEB_账单明细 gWEB_账单明细;
        public WEB_基础信息管理 gWEB_基础信息管理;
        public WEB_用户管理 gWEB_用户管理;
        public UserWeb()
        {
           gWEB_停车管理=new WEB_停车管理(this);
           gWEB_泊位管理=new WEB_泊位管理(this);
           gWEB_账单明细=new WEB_账单明细(this);
           gWEB_基础信息管理=new WEB_基础信息管理(this);
           gWEB_用户管理=new WEB_用户管理(this);
              
        }
        /// <summary>
        /// Chains to the parameterless constructor, so the service groups exist before URL is
        /// replaced.
        /// </summary>
        public UserWeb(string url) : this()
        {
            URL = url;
        }
        public static UserInfo g用户信息 = new UserInfo();
        public static 停车记录_info g停车记录_info = null;

        /// <summary>
        /// Taken from the MSERVER_URL environment variable when it is set, otherwise from a fixed
        /// default. The URL constructor overrides it.
        /// </summary>
        public string URL = System.Environment.GetEnvironmentVariable("MSERVER_URL") ?? "http://203.0.113.10:8089/mserver/ms/";
        
    public delegate void cbEvent(bool flg,string v);
    public cbEvent callbacke;
   
    /// <summary>
    /// Reports to the one callbacke field, so overlapping requests on the same UserWeb all reach
    /// whichever callback was set last.
    /// </summary>
    public void ReadXamarin(System.IAsyncResult asyn)
    {
        try
        {
                var request = (System.Net.HttpWebRequest)asyn.AsyncState;
                using (var response = (System.Net.HttpWebResponse)request.EndGetResponse(asyn))
            {
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
               
                string recvString = new StreamReader(response.GetResponseStream()).ReadToEnd();
                if (callbacke != null)
                {
                    callbacke.Invoke(true, recvString);
                }
                }
                else
                {
                    if (callbacke != null)
                    {
                        callbacke(false, null);
                    }
                }
            }
            }
            catch (System.Exception ex)
            {
                if (callbacke != null)
                    {
                        callbacke(false, ex.ToString());
                    }
            }
    }

    public static string 转码(string s)
    {
        // Round-trips the string through UTF-8 bytes; for a well-formed string the result equals
        // the input.
        string outString = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetBytes(s));
        return outString;
    
    }
  

    }
}
