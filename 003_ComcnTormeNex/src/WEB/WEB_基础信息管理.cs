/*
 * DTOs for about-us, news, operation guides, version updates with apk details, and city/area/road
 * lists, plus WEB_基础信息管理, which requests them. Each request method appends a path and query to
 * Gweb.URL, starts BeginGetResponse with WebHttpCb wrapping the caller's callback, then records
 * that callback in Gweb.callbacke. Paged lists take a start offset and a size, and detail calls
 * take an id. The image method only builds and returns a URL without sending anything.
 */
using System;
using System.IO;
using System.Net;
namespace Com.cn.TormeNex.WEB
{
    /// <summary>
    /// 关於我们
    /// </summary>
    public class 关于我们_info
    {
        public int id;
        public string content;
        public string appName;
        public string serverHotLine;
        public string officialSite;
        public string versionNum;
        public int status;
        /// <summary>
        /// createDate is typed DateTime here, while the other DTOs keep dates as strings.
        /// </summary>
        public DateTime createDate;
        
        /// <summary>
        /// Nested image object, parsed as PicInfo.
        /// </summary>
        public PicInfo logo;
    }

    public class 停车资讯列表_info
    {
        public int id;
        public string publishDate;
        public string title;
        public string content;
        public int status;
        public string createDate;
        public PicInfo photo;
    }

    public class 操作指南列表_info
    {
        public int id;
        public string title;
        public string content;
        public int status;
        public string createDate;
    }

    public class 版本更新_info
    {
        public int id;
        public string versionNum;
        public string content;
        /// <summary>
        /// Nested object carrying the package's name, source, type, size and extension.
        /// </summary>
        public apk_info apk;
        public int status;
        public int isdelete;
        public string updateDate;
        public string createDate;
        public string modifyDate;
    }
    public class apk_info
    {
	public int id;
    public String name;
    public String source;
	public String type;
    public String size;
    public String extname;
		public String createDate ;
    }

    /// <summary>
    /// 基础信息管理管理
    /// </summary>
    public class WEB_基础信息管理 
    {
        private UserWeb Gweb;
        public WEB_基础信息管理(UserWeb web)
        {
            Gweb = web;
        }

        /// <summary>
        /// Returns a URL and sends nothing. Example: photoUrl "a.png" gives Gweb.URL +
        /// "si.do?in=a.png". Because ev defaults to null, omitting it clears Gweb.callbacke.
        /// </summary>
        public string G基础信息管理_显示图片调用的接口(string photoUrl,UserWeb.cbEvent ev = null)
        {
            var URL = Gweb.URL + string.Format("si.do?in={0}",photoUrl);
            Gweb.callbacke = ev;
            return URL;
        }

        public void G基础信息管理_关于我们( UserWeb.cbEvent ev)
        {
            // Formatting with an empty argument leaves "aboutour.do?" with a trailing '?' and no
            // parameters.
            var URL = Gweb.URL +string.Format("aboutour.do?{0}","");
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }
        
        public void G基础信息管理_停车资讯列表(int start, int size, UserWeb.cbEvent ev)
        {
            // Example: start=0, size=10 gives "findInformation.do?start=0&size=10".
            var URL = Gweb.URL + string.Format("findInformation.do?start={0}&size={1}", start,size);
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }

        public void 停车资讯详情(int id, UserWeb.cbEvent ev)
        {
            // Fetches one news item by its id.
            var URL = Gweb.URL + string.Format("infoDetail.do?id={0}", id);
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }

        public void G基础信息管理_操作指南列表(int start, int size, UserWeb.cbEvent ev)
        {
            var URL = Gweb.URL + string.Format("findOperationManual.do?start={0}&size={1}",start,size);
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }

        public void 操作指南详情(int id, UserWeb.cbEvent ev)
        {
            // Fetches one guide by its id.
            var URL = Gweb.URL + string.Format("manualDetail.do?id={0}", id);
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }

        /*版本更新*/
        public void G基础信息管理_版本更新(UserWeb.cbEvent ev)
        {
            // Same empty-argument pattern as the about-us request, ending in "versionUpdate.do?".
            var URL = Gweb.URL + string.Format("versionUpdate.do?{0}","");
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(new System.Uri(URL)) as System.Net.HttpWebRequest;
            WebHttpCb cb = new WebHttpCb(ev);
            request.BeginGetResponse(new System.AsyncCallback(cb.ReadXamarin), request);
            Gweb.callbacke = ev;
        }
    }

    public class 城市列表_info
    {
        public int id;
        public string name;
        public string code;
    }

    public class 地区列表_info
    {
        public int id;
        public string name;
        public string code;
        /// <summary>
        /// Each area embeds its city object.
        /// </summary>
        public 城市列表_info citys;
    }

    public class 道路列表_info
    {
        public int id;
        public string name;
       public int parkingNum;
       public int hadParkingNum;
       public int haveParkingNum;
       public string code;
       /// <summary>
       /// Coordinates arrive as strings and must be parsed before any numeric use.
       /// </summary>
       public string longitude;
       public string dimension;
        public 城市列表_info citys;
        /// <summary>
        /// areas and roadType reuse the 城市列表_info shape of id, name and code.
        /// </summary>
        public 城市列表_info areas;
        public 城市列表_info roadType;
    }
}
