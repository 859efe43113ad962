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

    /// <summary>A rate table: day = per 15 minutes [first hour, after], night = tiers up to 2/4/6/8/10 hours; one row per carType (0, 1).</summary>
    public class Rates { public decimal[][] day; public decimal[][] night; }
    public class Place { public int id; public string name; public string code; }
    public class Area : Place { public int cityId; public Rates rates; }
    public class Road : Place { public int cityId, areaId; public string longitude, dimension; }
    public class BerthSeed { public int id; public string poweiCode, longitude, dimension; public int roadId; }
    /// <summary>A berth as the app's 泊位信息_info reads it; status 1 while a parking runs on it.</summary>
    public class Berth { public int id; public string longitude, dimension, poweiCode; public int status; public string electricity = "", voltage = ""; public Place citys, areas, road; }
    public class Opening { public string balance, biaoqianBalance; public int personType; }

    /// <summary>The seed data of data.json.</summary>
    public class SeedData
    {
        public Dictionary<string, Opening> accounts = new Dictionary<string, Opening>();
        public Rates defaultRates;
        public List<Place> cities = new List<Place>();
        public List<Area> areas = new List<Area>();
        public List<Road> roads = new List<Road>();
        public List<BerthSeed> berths = new List<BerthSeed>();
        public List<JsonElement> news = new List<JsonElement>();
        public List<JsonElement> manuals = new List<JsonElement>();
        public JsonElement about;
    }

    public class BerthInfo { public int id; public string poweiCode, electricity = "", voltage = "", poWeiSendTime = "", changetime = ""; public int status; public string citys, areas, road; }

    /// <summary>A parking record, with the fields of the app's 停车记录_info.</summary>
    public class Parking
    {
        public int id; public string tingCheNum, address; public int carType, isBiaoQianPark, status, tingcheStatus;
        public string startDate, endDate; public int tingCheTime; public string logId = ""; public Customer customer; public object biaoQian; public BerthInfo poWei; public string payFee;
        [JsonIgnore] public int UserId; [JsonIgnore] public DateTime End;
    }

    public class Customer { public int id, sex, age; public string trueName, phone, identification, email, city; public double balance; }

    /// <summary>A pay-list record; payType 1 充值, 2 缴费, 3 退费, 4 补缴.</summary>
    public class PayRecord { public int id; public int payType; public string createDate; public Customer customer; public string money; [JsonIgnore] public int UserId; }

    public class Server
    {
        static readonly JsonSerializerOptions json = new JsonSerializerOptions { IncludeFields = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        readonly object gate = new object();
        readonly Dictionary<string, Func<NameValueCollection, HttpListenerRequest, object>> routes;
        readonly SeedData data;
        readonly Random random = new Random();
        readonly string pictureDir;
        HttpListener listener;

        public List<User> Users { get; } = new List<User>();
        public List<PayRecord> Pays { get; } = new List<PayRecord>();
        public List<Parking> Parkings { get; } = new List<Parking>();
        /// <summary>Uploaded pictures by name; si.do serves them, and the data file's pictures folder.</summary>
        public Dictionary<string, byte[]> Pictures { get; } = new Dictionary<string, byte[]>();
        /// <summary>The auth code last issued to each phone.</summary>
        public Dictionary<string, string> AuthCodes { get; } = new Dictionary<string, string>();
        public string Url { get; private set; }
        public TextWriter Log { get; set; } = Console.Out;

        public Server(string dataFile = null)
        {
            dataFile = dataFile ?? Path.Combine(AppContext.BaseDirectory, "data.json");
            data = JsonSerializer.Deserialize<SeedData>(File.ReadAllText(dataFile), json);
            pictureDir = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "pictures");
            routes = new Dictionary<string, Func<NameValueCollection, HttpListenerRequest, object>>
            {
                ["getAuthCode.do"] = (q, r) => AuthCode(q["phone"], false),
                ["wj_getAuthCode.do"] = (q, r) => AuthCode(q["phone"], true),
                ["register.do"] = (q, r) => Register(q),
                ["userlogin.do"] = (q, r) => Login(q["phone"], q["password"]),
                ["forgotpass.do"] = (q, r) => ForgotPassword(q),
                ["userdetail.do"] = (q, r) => UserDetail(q["id"]),
                ["payList.do"] = (q, r) => PayList(q),
                ["setUpSound.do"] = (q, r) => SetSound(q),
                ["alterUser.do"] = (q, r) => AlterUser(q, r),
                ["rechargeSuccess.do"] = (q, r) => Recharge(q, false),
                ["biaoqianRecharge.do"] = (q, r) => Recharge(q, true),
                ["setUpPayPassword.do"] = (q, r) => SetPayPassword(q),
                ["alterpassword.do"] = (q, r) => AlterPassword(q, false),
                ["alterPayPassword.do"] = (q, r) => AlterPassword(q, true),
                ["poWeiList.do"] = (q, r) => BerthList(q),
                ["chargingStandard.do"] = (q, r) => Quote(q),
                ["publishTingChe.do"] = (q, r) => Park(q),
                ["tingcheStatus.do"] = (q, r) => ParkingStatus(q["id"]),
                ["findInformation.do"] = (q, r) => Page(data.news, q),
                ["findOperationManual.do"] = (q, r) => Page(data.manuals, q),
                ["aboutour.do"] = (q, r) => Ok("关于铂车通", new[] { data.about }),
                ["findTingChe.do"] = (q, r) => ParkingList(q),
                ["cityList.do"] = (q, r) => Ok("", data.cities.Select(PlaceOf)),
                ["areasList.do"] = (q, r) => Ok("", data.areas.Where(a => a.cityId.ToString() == q["cityId"]).Select(a => new { a.id, a.name, a.code, citys = PlaceOf(data.cities.First(c => c.id == a.cityId)) })),
                ["roadList.do"] = (q, r) => Roads(q["cityId"], q["areaId"]),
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
            if (path == "si.do")
            {
                ServePicture(ctx, query["in"] ?? "");
                return;
            }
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

        void ServePicture(HttpListenerContext ctx, string name)
        {
            byte[] bytes;
            lock (gate) Pictures.TryGetValue(name, out bytes);
            var file = Path.Combine(pictureDir, Path.GetFileName(name));
            if (bytes == null && File.Exists(file)) bytes = File.ReadAllBytes(file);
            if (bytes == null) ctx.Response.StatusCode = 404;
            else
            {
                ctx.Response.ContentType = name.EndsWith(".png") ? "image/png" : "image/jpeg";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            ctx.Response.Close();
        }

        /// <summary>A 1-based page (start) of size items, 20 when no size is given.</summary>
        static List<T> PageOf<T>(IEnumerable<T> items, NameValueCollection q)
        {
            int start = Math.Max(1, int.TryParse(q["start"], out int s) ? s : 1), size = int.TryParse(q["size"], out int z) && z > 0 ? z : 20;
            return items.Skip((start - 1) * size).Take(size).ToList();
        }

        static object Page<T>(IEnumerable<T> items, NameValueCollection q)
        {
            var list = PageOf(items, q);
            return list.Count == 0 ? Ok("暂无内容") : Ok("", list);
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
            return Ok("验证码已发送！");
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
            if (data.accounts.TryGetValue(phone, out var opening))
            {
                u.Balance = decimal.Parse(opening.balance ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                u.BiaoqianBalance = decimal.Parse(opening.biaoqianBalance ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                u.personType = opening.personType;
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

        object SetPayPassword(NameValueCollection q)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            if (string.IsNullOrEmpty(q["payPassword"])) return Fail("支付密码不能为空！");
            if (u.payPassword != "") return Fail("支付密码已设置，请修改支付密码！");
            u.payPassword = q["payPassword"];
            return Ok("支付密码设置成功！");
        }

        object AlterPassword(NameValueCollection q, bool pay)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            if ((pay ? u.payPassword : u.Password) != q["oldpassword"]) return Fail("原密码不正确！");
            if (string.IsNullOrEmpty(q["newpassword"])) return Fail("新密码不能为空！");
            if (pay) u.payPassword = q["newpassword"]; else u.Password = q["newpassword"];
            u.modifyDate = Now();
            return Ok("修改密码成功！");
        }

        object SetSound(NameValueCollection q)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            u.isSound = q["isSound"] == "1" ? 1 : 0;
            return Ok("设置成功！");
        }

        /// <summary>Updates the car data; a multipart body's part "head" becomes the user's head picture, served by si.do.</summary>
        object AlterUser(NameValueCollection q, HttpListenerRequest r)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            if (r.HttpMethod != "POST") return Fail("请使用POST提交！");
            var head = FilePart(r, "head");
            if (head.data != null)
            {
                var ext = Path.GetExtension(head.fileName ?? "").TrimStart('.').ToLowerInvariant();
                var name = "head" + u.id + "_" + (Pictures.Count + 1) + "." + (ext == "" ? "jpg" : ext);
                Pictures[name] = head.data;
                u.head = new PicInfo { id = Pictures.Count, photoUrl = name, name = Path.GetFileName(head.fileName), size = head.data.Length.ToString(), extname = ext };
            }
            u.carNum = q["carNum"] ?? u.carNum;
            u.carColor = q["carColor"] ?? u.carColor;
            u.carModel = q["carModel"] ?? u.carModel;
            u.modifyDate = Now();
            return Ok("更新用户详细信息成功！", new[] { u });
        }

        /// <summary>The bytes and file name of a part of a multipart/form-data body.</summary>
        static (byte[] data, string fileName) FilePart(HttpListenerRequest r, string name)
        {
            var type = r.ContentType ?? "";
            int b = type.IndexOf("boundary=");
            if (!type.StartsWith("multipart/form-data") || b < 0) return (null, null);
            var boundary = Encoding.ASCII.GetBytes("--" + type.Substring(b + 9).Trim('"'));
            var ms = new MemoryStream();
            r.InputStream.CopyTo(ms);
            var body = ms.ToArray();
            int at = IndexOf(body, boundary, 0);
            while (at >= 0)
            {
                int headEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), at);
                int next = IndexOf(body, boundary, at + boundary.Length);
                if (headEnd < 0 || next < 0) break;
                var headers = Encoding.UTF8.GetString(body, at, headEnd - at);
                if (headers.Contains("name=\"" + name + "\"") || headers.Contains("name=" + name + ";"))
                {
                    int f = headers.IndexOf("filename=\"");
                    var fileName = f < 0 ? null : headers.Substring(f + 10, headers.IndexOf('"', f + 10) - f - 10);
                    return (body.Skip(headEnd + 4).Take(next - 2 - headEnd - 4).ToArray(), fileName);
                }
                at = next;
            }
            return (null, null);
        }

        static int IndexOf(byte[] data, byte[] what, int from)
        {
            for (int i = from; i <= data.Length - what.Length; i++)
                if (data.AsSpan(i, what.Length).SequenceEqual(what)) return i;
            return -1;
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

        object Recharge(NameValueCollection q, bool tag)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            if (!decimal.TryParse(q["rechargeFee"], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var fee) || fee <= 0) return Fail("充值金额不正确！");
            if (tag) u.BiaoqianBalance += fee; else u.Balance += fee;
            AddPay(u, 1, fee);
            return Ok("充值成功！", new[] { u });
        }

        /// <summary>The user's records, newest first, of one payType (0 is all), a 1-based page of size.</summary>
        object PayList(NameValueCollection q)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            int.TryParse(q["payType"], out int type);
            return Ok("", PageOf(Pays.Where(p => p.UserId == u.id && (type == 0 || p.payType == type)).OrderByDescending(p => p.id), q));
        }
    
        // ---- berths and parking ----

        Parking Active(Func<Parking, bool> which) { return Parkings.LastOrDefault(p => which(p) && p.End > DateTime.Now); }

        static Place PlaceOf(Place p) { return new Place { id = p.id, name = p.name, code = p.code }; }

        Berth Berth(string code)
        {
            var b = data.berths.FirstOrDefault(x => x.poweiCode == code);
            if (b == null) return null;
            var road = data.roads.First(r => r.id == b.roadId);
            return new Berth
            {
                id = b.id, poweiCode = b.poweiCode, longitude = b.longitude, dimension = b.dimension, road = PlaceOf(road),
                areas = PlaceOf(data.areas.First(a => a.id == road.areaId)), citys = PlaceOf(data.cities.First(c => c.id == road.cityId)),
                status = Active(p => p.poWei.poweiCode == code) != null ? 1 : 0,
            };
        }

        /// <summary>The roads of a city and area, with their berth counts: parkingNum in all, hadParkingNum taken, haveParkingNum free.</summary>
        object Roads(string cityId, string areaId)
        {
            return Ok("", data.roads.Where(r => r.cityId.ToString() == cityId && r.areaId.ToString() == areaId).Select(r =>
            {
                var berths = data.berths.Where(b => b.roadId == r.id).Select(b => Berth(b.poweiCode)).ToList();
                int taken = berths.Count(b => b.status == 1);
                return new
                {
                    r.id, r.name, parkingNum = berths.Count, hadParkingNum = taken, haveParkingNum = berths.Count - taken, r.code, r.longitude, r.dimension,
                    citys = PlaceOf(data.cities.First(c => c.id == r.cityId)), areas = PlaceOf(data.areas.First(a => a.id == r.areaId)), roadType = (Place)null,
                };
            }));
        }

        object BerthList(NameValueCollection q)
        {
            var list = PageOf(data.berths.Select(b => Berth(b.poweiCode)).Where(b =>
                (string.IsNullOrEmpty(q["poweiCode"]) || b.poweiCode == q["poweiCode"]) &&
                (string.IsNullOrEmpty(q["roadId"]) || b.road.id.ToString() == q["roadId"]) &&
                (string.IsNullOrEmpty(q["areaId"]) || b.areas.id.ToString() == q["areaId"]) &&
                (string.IsNullOrEmpty(q["cityId"]) || b.citys.id.ToString() == q["cityId"])), q);
            return list.Count == 0 ? Fail("没有找到该泊位！") : Ok("", list);
        }

        /// <summary>The fee for minutes at a berth (unknown codes take the default rates): the day rate when status is 1, else the night tiers.</summary>
        decimal Fee(int minutes, bool day, string poweiCode, int carType)
        {
            var b = data.berths.FirstOrDefault(x => x.poweiCode == poweiCode);
            var rates = b == null ? data.defaultRates : data.areas.First(a => a.id == data.roads.First(r => r.id == b.roadId).areaId).rates ?? data.defaultRates;
            int row = carType == 1 ? 1 : 0;
            if (minutes <= 10) return 0;
            if (day)
            {
                decimal first = rates.day[row][0], after = rates.day[row][1];
                return minutes <= 60 ? (minutes + 14) / 15 * first : 4 * first + (minutes - 60 + 14) / 15 * after;
            }
            var tiers = rates.night[row];
            int tier = Math.Min((minutes - 1) / 120, 4);
            return tiers[tier];
        }

        static bool Int(string s, out int v) { return int.TryParse(s, out v); }

        object Quote(NameValueCollection q)
        {
            if (!Int(q["minute"], out int minute) || minute < 0) return Fail("停车时长不正确！");
            Int(q["carType"], out int carType);
            return Ok(User.Money(Fee(minute, q["status"] == "1", q["poweiCode"], carType)));
        }

        object Park(NameValueCollection q)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            if (!Int(q["minute"], out int minute) || minute <= 0) return Fail("停车时长不正确！");
            if (Active(p => p.UserId == u.id) != null) return new { code = "停车中", msg = "您已有正在进行的停车！", updateTime = Now() };
            Int(q["carType"], out int carType);
            string code = q["poweiCode"] ?? "";
            var fee = Fee(minute, q["status"] == "1", code, carType);
            bool tag = u.personType != 0;
            if ((tag ? u.BiaoqianBalance : u.Balance) < fee) return new { code = "余额不足", msg = "余额不足，请充值！", updateTime = Now() };
            if (tag) u.BiaoqianBalance -= fee; else u.Balance -= fee;
            var b = Berth(code);
            var start = DateTime.Now;
            var p = new Parking
            {
                id = Parkings.Count + 1, UserId = u.id, tingCheNum = code, carType = carType, isBiaoQianPark = tag ? 1 : 2,
                status = 1, startDate = start.ToString("yyyy-MM-dd HH:mm:ss"), End = start.AddMinutes(minute), tingCheTime = minute, payFee = User.Money(fee), customer = CustomerOf(u),
                poWei = new BerthInfo { id = b?.id ?? 0, poweiCode = code, status = 1, citys = b?.citys.name ?? "", areas = b?.areas.name ?? "", road = b?.road.name ?? "" },
            };
            p.endDate = p.End.ToString("yyyy-MM-dd HH:mm:ss");
            p.address = p.poWei.areas + p.poWei.road;
            Parkings.Add(p);
            AddPay(u, 2, fee);
            return Ok("停车成功！", new[] { State(p) });
        }

        /// <summary>A record says tingcheStatus 1 (the user may park again) once its time has run out, 0 while it runs.</summary>
        Parking State(Parking p)
        {
            bool over = p.End <= DateTime.Now;
            p.tingcheStatus = over ? 1 : 0;
            p.status = over ? 2 : 1;
            return p;
        }

        /// <summary>The user's parkings started in the month tingcheTime (yyyy-MM), or in every month when it is empty.</summary>
        object ParkingList(NameValueCollection q)
        {
            var u = ById(q["id"]);
            if (u == null) return Fail("用户不存在！");
            string month = q["tingcheTime"] ?? "";
            var list = Parkings.Where(p => p.UserId == u.id && p.startDate.StartsWith(month)).Select(State).ToList();
            return list.Count == 0 ? Ok("没有停车记录") : Page(list, q);
        }

        object ParkingStatus(string id)
        {
            var u = ById(id);
            if (u == null) return Fail("用户不存在！");
            var p = Parkings.LastOrDefault(x => x.UserId == u.id);
            return p == null ? Ok("没有停车记录") : Ok("", new[] { State(p) });
        }
    }
}
