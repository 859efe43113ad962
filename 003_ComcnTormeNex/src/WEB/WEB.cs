/*
 * Wraps the server's HTTP endpoints as fire-and-forget calls grouped into berth, user and billing
 * classes, plus plain classes that LitJson fills from the replies. Each class is built around one
 * UserWeb and appends an endpoint path and query string to its URL. A call starts an asynchronous
 * request through HttpWebRequest, hands the caller's cbEvent to a new WebHttpCb whose ReadXamarin
 * receives the response, and returns at once. Most calls also store that cbEvent in the shared
 * UserWeb.callbacke, which the upload-completed handler reads. Post differs from the rest: it
 * builds a multipart upload and blocks until the reply text is read.
 */
using System;
using System.Text;
using System.Net;
using System.Collections.Generic;
using System.Threading;
using Android.Graphics;
using System.IO;

namespace Com.cn.TormeNex.WEB
{
   /// <summary>
   /// 泊位管理
   /// </summary>
   public partial class WEB_泊位管理
   {
       /// <summary>
       /// Every request URL is Gweb.URL with the endpoint name appended directly, so URL has to end
       /// with the path separator, e.g. a URL ending in / followed by cityList.do.
       /// </summary>
       public WEB_泊位管理(UserWeb web)
       { Gweb = web;}
       UserWeb Gweb;
       /// <summary>
       /// 获取城市列表
       /// </summary>
       public void 城市列表(UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + ("cityList.do");
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           // The request itself is passed as the async state, so ReadXamarin receives it back. The
           // callback fires on a worker thread once the response is ready, not on the thread that
           // made the call.
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           // The callback is stored after the request starts, and the next call that sets
           // callbacke replaces it, so the field holds only the most recently registered callback.
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 根据城市ID获取区域列表
       /// </summary>
       public void 地区列表(string cityId,UserWeb.cbEvent ev)
       {
           // cityId goes into the query as given, e.g. 3 produces areasList.do?cityId=3.
           string url = Gweb.URL + string.Format("areasList.do?cityId={0}", cityId);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
        /// <summary>
       /// 根据城市区域获取道路列表
       /// </summary>
       public void 道路列表(string cityId,string areaId, UserWeb.cbEvent ev)
       {
           // Both ids are required, e.g. cityId=3&areaId=7 asks for the roads of area 7 in city 3.
           string url = Gweb.URL + string.Format("roadList.do?cityId={0}&areaId={1}", cityId,areaId);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 获取用户缴费列表
       /// </summary>
       /// <param name="ev"></param>
       public void 用户欠费缴费列表(UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + ("cityList.do");
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 获得泊位在数据库的泊位信息（根据坐标）
       /// </summary>
       public void 泊位信息(string cityId, string areaId, string roadId, string poweiCode, string longitude, string dimension, int start, int size, UserWeb.cbEvent ev)
       {
           // longitude and dimension travel as strings exactly as the caller formatted them, and
           // start and size page the result, e.g. start=20&size=10.
           string url = Gweb.URL + string.Format("poWeiList.do?cityId={0}&areaId={1}&roadId={2}&poweiCode={3}&longitude={4}&dimension={5}&start={6}&size={7}", cityId, areaId, roadId, poweiCode, longitude, dimension, start, size);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           // Neither 泊位信息 overload writes Gweb.callbacke; ev reaches only WebHttpCb, so code
           // reading callbacke still sees the previous call's callback.
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
       }
       /// <summary>
       /// This shorter form filters by poweiCode alone and leaves out city, area, road and
       /// coordinates.
       /// </summary>
       public void 泊位信息(string poweiCode, int start, int size, UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + string.Format("poWeiList.do?poweiCode={0}&start={1}&size={2}", poweiCode, start, size);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
       }
   }
   #region 用户管理
   /// <summary>
   /// Each of these five classes holds only an id defaulting to 0 and a trueName.
   /// </summary>
   public class Email_Info { public int id = 0; public string trueName; }
   public class City_Info { public int id = 0; public string trueName; }
   public class Remark_Info { public int id = 0; public string trueName; }
   public class ModifyDate_Info { public int id = 0; public string trueName; }
   public class PayPassword_Info { public int id = 0; public string trueName; }
   /// <summary>
   /// The nullable ints let the JSON mapper keep a missing or null field as null instead of 0, and
   /// both balances arrive as text.
   /// </summary>
   public class UserInfo { public int? id; public string trueName; public string carNum; public string carColor; public string carModel; public string phone; public string identification; public int? sex; public int? age; public int? personType; public string email; public string city; public string remark; public int? status; public int? isdelete; public string createDate; public string modifyDate; public string payPassword; public int? isSound; public PicInfo head; public string balance; public string biaoqianBalance; }
   /// <summary>
   /// This non-nullable variant of the user record defaults its ints to 0 and keeps balances as
   /// doubles, so absent fields read as zero.
   /// </summary>
   public class UserInfoOld { public int id = 0; public string trueName; public string carNum; public string carColor; public string carModel; public string payPassword; public int isSound; public string phone; public double balance = 0.0; public double biaoqianBalance; public int sex = 0; public int age = 0; public int personType = 0; public string city; public int status = 0; public string createDate; public int platform = 0; public int pushnum = 0; public PicInfo head; }
   public class PicInfo { public int id = 0; public string photoUrl; public int photoWidth; public int photoHeight; public string name; public string size; public string extname; }
   #endregion
   public class WEB_用户管理
   {
       public WEB_用户管理(UserWeb web)
       { Gweb = web; }
       UserWeb Gweb;
       /// <summary>
       /// 用户登录调用接口
       /// </summary>
       /// <param name="phone">用户名</param>
       /// <param name="password">密码</param>
       public void G用户登录(string phone, string password,UserWeb.cbEvent ev)
       {
           // The password passes through Uri.EscapeDataString so characters such as & or + stay
           // inside its value, e.g. a&b is sent as a%26b. phone is inserted as given.
           string url = Gweb.URL + string.Format("userlogin.do?phone={0}&password={1}", phone, Uri.EscapeDataString(password));
           Uri u = new Uri(url);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           // Only login sets ReadWriteTimeout: 5000 ms for reading or writing the response stream.
           req.ReadWriteTimeout = 5000;
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 注册获取验证码
       /// </summary>
       /// <param name="phone">手机号</param>
       public void G获取注册时验证码(string phone, UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + string.Format("getAuthCode.do?phone={0}", phone);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 忘记密码获取验证码
       /// </summary>
       /// <param name="phone">手机号</param>
       public void G获取找回密码时验证码(string phone, UserWeb.cbEvent ev)
       {
           // This call is identical to the registration code request except for the
           // wj_getAuthCode.do endpoint.
           string url = Gweb.URL + string.Format("wj_getAuthCode.do?phone={0}", phone);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 注册
       /// </summary>
       /// <param name="phone">手机号</param>
       /// <param name="password">密码</param>
       /// <param name="authcode">验证码</param>
       /// <param name="sex">性别</param>
       /// <param name="nickname">昵称</param>
       public void G注册(string phone, string password, string authcode, string sex, string nickname, UserWeb.cbEvent ev)
       {
           // Only the password is escaped, so phone, authcode, sex and nickname reach the query
           // exactly as passed.
           string url = Gweb.URL + string.Format("register.do?phone={0}&password={1}&authcode={2}&sex={3}&nickname={4}", phone, Uri.EscapeDataString(password), authcode, sex, nickname);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 忘记密码
       /// </summary>
       /// <param name="phone">手机号</param>
       /// <param name="password">新密码</param>
       /// <param name="authcode">验证码</param>
       public void G忘记密码(string phone, string password, string authcode, UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + string.Format("forgotpass.do?phone={0}&password={1}&authcode={2}", phone, Uri.EscapeDataString(password), authcode);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 用户详细信息
       /// </summary>
       /// <param name="id">用户id</param>
       public void G用户详细信息(string id, UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + string.Format("userdetail.do?id={0}", id);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 用户详细信息回调
       /// </summary>
       private void cbEvent2(bool flg, string v)
       {
           // A false flg carries no user data, so the stored user is left unchanged.
           if (flg)
           {          
               // LitJson maps the reply onto InfoBase<UserInfo>, and the first entry of items
               // becomes the static UserWeb.g用户信息, which any code can read.
               InfoBase<UserInfo> info = LitJson.JsonMapper.ToObject<InfoBase<UserInfo>>(v);
               if (info.items != null) UserWeb.g用户信息 = info.items[0];
           }
       }
       public void G用户详细信息(string id)
       {
           // The reply is routed into cbEvent2 instead of a caller callback, so the only result is
           // the refreshed UserWeb.g用户信息; cbEvent2 also becomes Gweb.callbacke.
           G用户详细信息(id, new UserWeb.cbEvent(cbEvent2));
       }
       /// <summary>
       /// 修改用户资料
       /// </summary>
       /// <param name="id">用户id</param>
       /// <param name="head">头像地址</param>
       public void G修改用户资料(string id,string head, string carNum, string carColor, string carModel, UserWeb.cbEvent ev)
       {
           // Whatever carColor the caller passes is replaced, so this overload always sends 红色.
           carColor = "红色";//暂时战术红色
           string url = Gweb.URL + string.Format("alterUser.do?id={0}&carNum={1}&carColor={2}&carModel={3}", id, carNum, carColor, carModel);
           // UserWeb.转码 runs after the query is built, so the whole URL goes through it, not only
           // the values.
           url = UserWeb.转码(url);
           // An empty head sends a bodiless POST carrying the fields in its query string. Any
           // other head, including null, goes to RestSharpWebClient.头像 with the same URL and ev,
           // and that path does not set callbacke.
           if (head == "")
           {
               HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
               req.Method = "POST";//以POST方式发送数据
               //// 开始异步请求
               req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
               Gweb.callbacke = ev;
           }
           else
           {
               RestSharpWebClient.头像(url, head, ev);
           }
       }
       /// <summary>
       /// This overload keeps the caller's carColor and skips UserWeb.转码, but otherwise chooses
       /// between the same two paths based on head.
       /// </summary>
       public void G修改用户资料(string id, string head, string carNum, string carColor,string carModel, Stream img, UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + string.Format("alterUser.do?id={0}&carNum={1}&carColor={2}&carModel={3}", id, carNum, carColor, carModel);
           if (head == "")
           {
               HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
               req.Method = "POST";//以POST方式发送数据
               //// 开始异步请求
               req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
               Gweb.callbacke = ev;
           }
           else
           {
               RestSharpWebClient.头像(url,head, ev);
           }
       }

       /// <summary>
       /// Has the WebClient UploadData completion shape. A successful, uncancelled upload decodes
       /// the reply bytes as UTF-8 and passes (true, text) to the callback stored in
       /// Gweb.callbacke; otherwise that callback gets false and the error message.
       /// </summary>
       void client_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
       {
           //设置图片记录到数据库   
           if (e.Error == null && !e.Cancelled)
           {
               string str = Encoding.UTF8.GetString(e.Result);
               if (Gweb.callbacke != null) Gweb.callbacke(true, str); //调用回掉方法
           }
           else if (Gweb.callbacke != null) Gweb.callbacke(false, e.Error.Message);
       }
       /// <summary>
       /// Performs a blocking multipart/form-data upload. Each param entry becomes a text part,
       /// fileByte becomes the single file part named filekey, and the reply body is returned as a
       /// string.
       /// </summary>
       public static string Post(string url, IDictionary<object, object> param, byte[] fileByte, string filekey)
       {
           // The boundary is a run of hyphens followed by the current tick count in hex, which
           // makes it unlikely to appear inside the field values or image bytes.
           string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
           // Every part opens with CRLF, two hyphens, the boundary and CRLF; the leading CRLF also
           // ends the content of the previous part.
           byte[] beginBoundary = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");

           HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
           request.ContentType = "multipart/form-data; boundary=" + boundary;
           request.UserAgent = "C#";
           request.Method = "POST";
           request.KeepAlive = true;
           // Timeout is 95000 ms, i.e. 95 seconds for GetRequestStream and GetResponse.
           // Credentials supplies the process's default network credentials if the server asks for
           // them.
           request.Timeout = 95000; request.Credentials = CredentialCache.DefaultCredentials;
           // Opening the request stream connects synchronously, so Post blocks its caller from
           // here until the reply has been read.
           Stream requestStream = request.GetRequestStream();

           string responseContent = null;
           string bodyFormat = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
           // Keys are cast to string, so a non-string key throws InvalidCastException. For param
           // {id: 5}, the part holds the boundary line, Content-Disposition: form-data; name="id",
           // a blank line and 5.
           foreach (string key in param.Keys)
           {
               requestStream.Write(beginBoundary, 0, beginBoundary.Length);
               string body = string.Format(bodyFormat, key, param[key]);
               byte[] bodyByte = Encoding.UTF8.GetBytes(body);
               requestStream.Write(bodyByte, 0, bodyByte.Length);
           }
           requestStream.Write(beginBoundary, 0, beginBoundary.Length);
           string fileFormat = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";
           // The content type is fixed as image/jpeg whatever fileByte holds.
           string header = String.Format(fileFormat, filekey, fileByte, "image/jpeg"); 
           byte[] headerbytes = Encoding.UTF8.GetBytes(header);                       
           requestStream.Write(headerbytes, 0, headerbytes.Length);  
           requestStream.Write(fileByte, 0, fileByte.Length);      
           // The closing boundary ends with two extra hyphens, which marks the last part.
           byte[] endBoundary = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
           requestStream.Write(endBoundary, 0, endBoundary.Length);
           // Closing the stream completes the body, and GetResponse then waits for the server's
           // reply.
           requestStream.Close();
           WebResponse response = null;
           try
           {
               response = request.GetResponse();
               Stream s = response.GetResponseStream();
               StreamReader sr = new StreamReader(s);
               // The whole reply is read with StreamReader's default UTF-8 decoding.
               responseContent = sr.ReadToEnd();
           }
           catch
           {
               // On failure, the response is closed and set to null before rethrowing, so the
               // finally block does not close it again, and the caller receives the original
               // exception.
               if (response != null){response.Close();response = null;}
               throw;
           }
           finally
           {
               if (response != null) response.Close();
               request = null;
           }
           return responseContent;
       }
       /// <summary>
       /// 修改登录密码
       /// </summary>
       /// <param name="id">用户id</param>
       /// <param name="oldpassword">原始密码</param>
       /// <param name="newpassword">新密码</param>
       public void G用户管理_重置登录密码(string id,string oldpassword,string newpassword ,UserWeb.cbEvent ev)
       {
           // Each password is escaped separately; id is inserted as given.
           string url = Gweb.URL + string.Format("alterpassword.do?id={0}&oldpassword={1}&newpassword={2}", id, Uri.EscapeDataString(oldpassword), Uri.EscapeDataString(newpassword));
           //// 声明一个HttpWebRequest请求
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 修改支付密码
       /// </summary>
       /// <param name="id">用户id</param>
       /// <param name="oldpassword">原始密码</param>
       /// <param name="newpassword">新密码</param>
       public void G用户管理_重置支付密码(string id,string oldpassword,string newpassword, UserWeb.cbEvent ev)
       {
           string url = Gweb.URL + string.Format("alterPayPassword.do?id={0}&oldpassword={1}&newpassword={2}", id,Uri.EscapeDataString(oldpassword),Uri.EscapeDataString(newpassword));
           //// 声明一个HttpWebRequest请求
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 修改声音
       /// </summary>
       /// <param name="id">用户id</param>
       /// <param name="isSound">声音对错</param>
       public void G用户管理_声音设置( string id, bool isSound, UserWeb.cbEvent ev)
       {
           // true is sent as isSound=1 and false as isSound=0.
           string url = Gweb.URL + string.Format("setUpSound.do?id={0}&isSound={1}", id, isSound == true ? 1 : 0);
           //// 声明一个HttpWebRequest请求
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 修改支付密码
       /// </summary>
       /// <param name="id">用户id</param>
       /// <param name="Password">修改的支付密码</param>
       public void G用户管理_支付密码设置(string id,string Password,UserWeb.cbEvent ev)
       {
           // The new payment password is escaped, so symbols in it stay part of the payPassword
           // value.
           string url = Gweb.URL + string.Format("setUpPayPassword.do?id={0}&payPassword={1}", id, Uri.EscapeDataString(Password));
           //// 声明一个HttpWebRequest请求
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           //// 开始异步请求
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
   }
   #region 账单明细
   /// <summary>
   /// These customer fields are embedded in each payment record; balance is a double defaulting to
   /// 0.0.
   /// </summary>
   public class 客户信息_info { public int id = 0,sex = 0,age = 0; public string trueName,phone,identification,email,city; public double balance = 0.0; }
   /// <summary>
   /// money stays as the text received, while payType is an int defaulting to 0.
   /// </summary>
   public class 充值缴费记录_info { public int id = 0,payType = 0; public string createDate; public 客户信息_info customer; public string money; }
   public partial class WEB_账单明细
   {
       public WEB_账单明细(UserWeb web)
       { Gweb = web;}
       UserWeb Gweb;
       /// <summary>
       /// 充值成功后调用接口
       /// </summary>
       public void 充值成功调用接口(string id, string rechargeFee, UserWeb.cbEvent ev)
       {
           // rechargeFee is sent as the caller's string, so its formatting, e.g. 10.00 versus 10,
           // reaches the server unchanged.
           string url = Gweb.URL + string.Format("rechargeSuccess.do?id={0}&rechargeFee={1}", id, rechargeFee);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 标签充值成功后调用接口
       /// </summary>
       public void 标签充值成功调用接口(string id, string rechargeFee, UserWeb.cbEvent ev)
       {
           // This is the same query as 充值成功调用接口, sent to biaoqianRecharge.do instead.
           string url = Gweb.URL + string.Format("biaoqianRecharge.do?id={0}&rechargeFee={1}", id, rechargeFee);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
       /// <summary>
       /// 缴费记录
       /// </summary>
       public void 缴费记录(string id, int payType, int start, int size, UserWeb.cbEvent ev)
       {
           // payType, start and size go in as integers, e.g. payType=1&start=0&size=20, and id
           // goes in as given.
           string url = Gweb.URL + string.Format("payList.do?id={0}&payType={1}&start={2}&size={3}", id, payType, start, size);
           HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
           req.BeginGetResponse(new AsyncCallback(new WebHttpCb(ev).ReadXamarin), req);
           Gweb.callbacke = ev;
       }
   #endregion
   }
}
