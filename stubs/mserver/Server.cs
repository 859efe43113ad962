// Replacement of the app's backend server (shared/inventory/endpoints.md): an HttpListener on
// http://127.0.0.1:PORT/mserver/ms/ with its state in memory, seeded from data.json. It also stands in
// for the SMS gateway: each auth code it issues is printed.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Web;

namespace Mserver
{
    public class PicInfo { public int id; public string photoUrl; public int photoWidth; public int photoHeight; public string name; public string size; public string extname; }

    /// <summary>A user, with the fields of the app's UserInfo; balances are kept as numbers and sent as strings.</summary>
    public class User
    {
        public int id; public string trueName = ""; public string carNum = ""; public string carColor = ""; public string carModel = "";
        public string phone; public string identification = ""; public int sex; public int age; public int personType; public string email = "";
        public string city = ""; public string remark = ""; public int status = 1; public int isdelete; public string createDate; public string modifyDate;
        public string payPassword = ""; public int isSound = 1; public PicInfo head;
        [JsonIgnore] public decimal Balance, BiaoqianBalance;
        [JsonIgnore] public string Password;
        public string balance { get { return Money(Balance); } }
        public string biaoqianBalance { get { return Money(BiaoqianBalance); } }
        public static string Money(decimal m) { return m.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture); }
    }

    public class Customer { public int id, sex, age; public string trueName, phone, identification, email, city; public double balance; }

    /// <summary>A pay-list record; payType 1 充值, 2 缴费, 3 退费, 4 补缴.</summary>
    public class PayRecord { public int id; public int payType; public string createDate; public Customer customer; public string money; [JsonIgnore] public int UserId; }

    public class Server
    {
        static readonly JsonSerializerOptions json = new JsonSerializerOptions { IncludeFields = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        readonly object gate = new object();
        readonly Dictionary<string, Func<NameValueCollection, HttpListenerRequest, object>> routes;
        readonly JsonObject data;
        readonly Random random = new Random();
        HttpListener listener;

        public List<User> Users { get; } = new List<User>();
        public List<PayRecord> Pays { get; } = new List<PayRecord>();
        /// <summary>The auth code last issued to each phone.</summary>
        public Dictionary<string, string> AuthCodes { get; } = new Dictionary<string, string>();
        public string Url { get; private set; }
        public TextWriter Log { get; set; } = Console.Out;

        public Server(string dataFile = null)
        {
            dataFile = dataFile ?? Path.Combine(AppContext.BaseDirectory, "data.json");
            data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
            routes = new Dictionary<string, Func<NameValueCollection, HttpListenerRequest, object>>
            {
                ["getAuthCode.do"] = (q, r) => AuthCode(q["phone"], false),
                ["wj_getAuthCode.do"] = (q, r) => AuthCode(q["phone"], true),
                ["register.do"] = (q, r) => Register(q),
                ["userlogin.do"] = (q, r) => Login(q["phone"], q["password"]),
                ["forgotpass.do"] = (q, r) => ForgotPassword(q),
                ["userdetail.do"] = (q, r) => UserDetail(q["id"]),
                ["payList.do"] = (q, r) => PayList(q),
            };
        }

        public void Start(int port)
        {
            Url = "http://127.0.0.1:" + port + "/mserver/ms/";
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop() { listener?.Close(); listener = null; }

        void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnRequest, null); }
            catch (Exception) { return; }
            var path = ctx.Request.Url.AbsolutePath.Substring("/mserver/ms/".Length);
            var query = HttpUtility.ParseQueryString(ctx.Request.Url.Query, Encoding.UTF8);
            Log.WriteLine("[mserver] " + ctx.Request.HttpMethod + " " + path + HttpUtility.UrlDecode(ctx.Request.Url.Query));
            object answer;
            try
            {
                lock (gate)
                    answer = routes.TryGetValue(path, out var route) ? route(query, ctx.Request) : Fail("接口不存在：" + path);
            }
            catch (Exception e) { answer = Fail("服务器错误：" + e.Message); }
            var body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(answer, json));
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        // ---- the envelope ----

        static string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        static object Ok(string msg, object items = null) { return new { code = "ok", msg, updateTime = Now(), items }; }
        static object Fail(string msg) { return new { code = "error", msg, updateTime = Now() }; }

        // ---- accounts ----

        User ByPhone(string phone) { return Users.FirstOrDefault(u => u.phone == phone); }
        User ById(string id) { return Users.FirstOrDefault(u => u.id.ToString() == id); }

        object AuthCode(string phone, bool registered)
        {
            if (string.IsNullOrEmpty(phone)) return Fail("请输入手机号！");
            if (registered && ByPhone(phone) == null) return Fail("该手机号尚未注册！");
            if (!registered && ByPhone(phone) != null) return Fail("该手机号已注册！");
            var code = random.Next(100000, 1000000).ToString();
            AuthCodes[phone] = code;
            Log.WriteLine("[sms] " + phone + " 验证码 " + code);
            return Ok(code);
        }

        bool TakeCode(string phone, string code)
        {
            if (code == null || !AuthCodes.TryGetValue(phone ?? "", out var issued) || issued != code) return false;
            AuthCodes.Remove(phone);
            return true;
        }

        object Register(NameValueCollection q)
        {
            string phone = q["phone"];
            if (string.IsNullOrEmpty(phone) || string.IsNullOrEmpty(q["password"])) return Fail("手机号和密码不能为空！");
            if (ByPhone(phone) != null) return Fail("该手机号已注册！");
            if (!TakeCode(phone, q["authcode"])) return Fail("验证码不正确！");
            var now = Now();
            var u = new User { id = Users.Count + 1, phone = phone, Password = q["password"], trueName = q["nickname"] ?? "", createDate = now, modifyDate = now };
            int.TryParse(q["sex"], out u.sex);
            if (data["accounts"]?[phone] is JsonObject opening)
            {
                u.Balance = decimal.Parse(opening["balance"]?.ToString() ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                u.BiaoqianBalance = decimal.Parse(opening["biaoqianBalance"]?.ToString() ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                u.personType = (int?)opening["personType"] ?? 0;
            }
            Users.Add(u);
            return Ok("注册成功！");
        }

        object Login(string phone, string password)
        {
            var u = ByPhone(phone);
            if (u == null || u.Password != password) return Fail("手机号或密码错误！");
            return Ok("登录成功！", new[] { u });
        }

        object ForgotPassword(NameValueCollection q)
        {
            var u = ByPhone(q["phone"]);
            if (u == null) return Fail("该手机号尚未注册！");
            if (string.IsNullOrEmpty(q["password"])) return Fail("新密码不能为空！");
            if (!TakeCode(u.phone, q["authcode"])) return Fail("验证码不正确！");
            u.Password = q["password"];
            u.modifyDate = Now();
            return Ok("找回密码成功！");
        }

        object UserDetail(string id)
        {
            var u = ById(id);
            return u == null ? Fail("用户不存在！") : Ok("", new[] { u });
        }
    
        // ---- bills ----

        static Customer CustomerOf(User u)
        {
            return new Customer { id = u.id, sex = u.sex, age = u.age, trueName = u.trueName, phone = u.phone, identification = u.identification, email = u.email, city = u.city, balance = (double)u.Balance };
        }

        void AddPay(User u, int payType, decimal money)
        {
            Pays.Add(new PayRecord { id = Pays.Count + 1, UserId = u.id, payType = payType, createDate = Now(), customer = CustomerOf(u), money = User.Money(money) });
        }

        /// <summary>The user's records, newest first, of one payType (0 is all), a 1-based page of size.</summary>
        object PayList(NameValueCollection q)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            int.TryParse(q["payType"], out int type);
            int start = Math.Max(1, int.TryParse(q["start"], out int s) ? s : 1), size = int.TryParse(q["size"], out int z) && z > 0 ? z : 20;
            var list = Pays.Where(p => p.UserId == u.id && (type == 0 || p.payType == type)).OrderByDescending(p => p.id).Skip((start - 1) * size).Take(size).ToList();
            return Ok("", list);
        }
    }
}
