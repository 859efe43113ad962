/*
 * DTO for a berth's position, code, status and power readings, plus a WEB_泊位管理 method that
 * requests berth status. The request follows the same async pattern as the other WEB classes. Its
 * path "findStatus" has no ".do" suffix and no parameters, and string.Format with no arguments
 * returns it unchanged.
 */
using System;
using System.IO;
using System.Net;
using Android.Graphics;
using Android.Runtime;

namespace Com.cn.TormeNex.WEB
{
    public class 泊位信息_info
    {
        public int id;
        public string longitude;//"longitude":"string",//": "泊位坐标-经度",
        public string dimension;//"dimension":"string",//": "泊位坐标-纬度",
        public string poweiCode;
        /// <summary>
        /// Nullable, so a missing or null JSON status stays null instead of becoming 0.
        /// </summary>
        public int? status;
        public string electricity;
        public string voltage;
        public 城市列表_info citys;
        public 城市列表_info areas;
        public 城市列表_info road;
    }

    public partial class WEB_泊位管理
    {
        public void G泊位管理__查看泊位状态(UserWeb.cbEvent ev)
        {
            var URL = Gweb.URL + string.Format("findStatus");
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }
    }
}
