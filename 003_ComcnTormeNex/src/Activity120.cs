/*
 * Defines several portrait activities for balance recharge, a chain of navigation screens and a
 * parking road search. Each activity follows the same pattern: OnCreate sets fullscreen and layout
 * through GuiInfo, then wires click handlers only on views that the layout contains, and OnDestroy
 * calls GuiInfo.DisposeView before the base. The two recharge screens share a flow: a click sets
 * flags on a per-activity 充值缴费 object, calls 充值, and its ResEvent callback updates a balance field
 * on the shared UserWeb.g用户信息 on the UI thread. The parking screen keeps its selections in the
 * static Activity130.g停车信息, asks UserWeb for a road list, and passes the chosen road's coordinates
 * to Activity133's static fields before opening Activity132.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Baidu.Mapapi.Map;
using Com.Baidu.Mapapi.Model;
using OBVATRA;
using System.Collections.Generic;
using System.Timers;

namespace Com.cn.TormeNex
{
    /// <summary>
    /// Recharge entry screen. layout5 starts a recharge at once with 标签充值_Enable false. layout6
    /// leads to Activity121 only for users whose personType is not 0. A successful result is added
    /// to the ordinary balance.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity120 : Activity, GUI
    {        
        /// <summary>
        /// Each Activity120 instance creates its own 缴费 object, and OnCreate subscribes to it once.
        /// A result therefore reaches only the instance that started that recharge.
        /// </summary>
        充值缴费 缴费 = new 充值缴费();
        /// <summary>
        /// This teardown order is the same in every activity in this file:
        /// GuiInfo.DisposeView(this) runs first, then the base OnDestroy.
        /// </summary>
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1 { get { return Resource.Drawable.star; } }
        public int Draw2 { get { return Resource.Drawable.star; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this,Resource.Layout.Layout120,Resource.Drawable.star);
            LinearLayout action;
            // Every FindViewById result is null-checked, so a layout that lacks a given id simply
            // gets no handler for it instead of failing.
            action=FindViewById<LinearLayout>(Resource.Id.title_return);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {this.Finish();};
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout6);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate
                {
                    // Only personType 0 is rejected, with a notice. Any other value continues to
                    // the second recharge screen.
                    if(UserWeb.g用户信息.personType==0)
                    {
                        DialogE.ShowInfo(this, "", "对不起，您不是标签用户！");
                        return;
                    }
                    // GdataClass.普通方式 is static, so it is set before navigating. Code running
                    // afterwards sees false on this path and true on the layout5 path below.
                    GdataClass.普通方式=false;
                    GuiInfo.ShowView(this,typeof(Activity121));
                };  
            }

            // The handler is attached before the layout5 click can start a recharge, so a result
            // cannot arrive with no listener.
            缴费.ResEvent+=缴费_ResEvent;
            action=FindViewById<LinearLayout>(Resource.Id.layout5);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {
                    GdataClass.普通方式=true;
                    // As far as this file shows, this flag is the only difference between this
                    // recharge and the one in Activity121. Both pass (this, false, 0) to 充值.
                    缴费.标签充值_Enable=false;
                    缴费.充值(this, false, 0);
                };
            }
        }        
        /// <summary>
        /// Runs when 缴费 reports a result. On success, v is the amount to add. The stored balance is
        /// read with TryParse, so an empty or non-numeric balance counts as 0. For example, balance
        /// "12.5" and v "20" give "32.5". v itself goes through double.Parse, which throws if it is
        /// not numeric. Both branches post their work with RunOnUiThread, so dialogs and the
        /// balance update run on the UI thread whichever thread raised the event.
        /// </summary>
        private void 缴费_ResEvent(bool flg,string v)
        {
            if(flg)
            {
                RunOnUiThread(() => {
                    DialogE.ShowInfo(this, "", "充值成功！");
                    double 余额;
                    double.TryParse(UserWeb.g用户信息.balance, out 余额);
                    UserWeb.g用户信息.balance=(余额+double.Parse(v)).ToString();
                });
            }
            else
            {
                RunOnUiThread(() => {
                    // The install prompt and the web page open only when the failure text equals
                    // this exact string. Any other failure text, including an empty one, shows the
                    // generic failure notice.
                    if(v=="没有安装支付宝！")
                    {   
                        DialogE.ShowInfo(this, "", "请先安装支付宝APP！");
                        GuiInfo.URL(this,"https://www.alipay.com/");                        
                    }
                    else
                    {
                        DialogE.ShowInfo(this, "", "充值失败！");
                    }
                    
                });
            }
        }
        private void tm_Elapsed(object sender,ElapsedEventArgs e)
        {
           
            RunOnUiThread(() => {                
                
            });
        }
    }
    /// <summary>
    /// Second recharge screen. It prefills the plate and phone fields from the shared user info,
    /// requires both to be non-empty, and then starts a recharge with 标签充值_Enable true. A
    /// successful result is credited to biaoqianBalance instead of balance.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity121 : Activity, GUI
    {
        private EditText labe1;
        private EditText labe2;
        充值缴费 缴费 = new 充值缴费();
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1 { get { return Resource.Drawable.star1; } }
        public int Draw2 { get { return Resource.Drawable.new3; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this,Resource.Layout.Layout121,Resource.Drawable.star1);
            labe1=FindViewById<EditText>(Resource.Id.lab1);
            labe2=FindViewById<EditText>(Resource.Id.lab2);

            // Fields are seeded from UserWeb.g用户信息. The shown code only reads them back for the
            // emptiness checks and never writes edits back to the user info.
            labe1.Text=UserWeb.g用户信息.carNum;
            labe2.Text=UserWeb.g用户信息.phone;

            LinearLayout action;
            action=FindViewById<LinearLayout>(Resource.Id.title_return);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {this.Finish();};
            }
            缴费.ResEvent+=缴费_ResEvent;
            action=FindViewById<LinearLayout>(Resource.Id.layout5);
            if(action!=null)
            {
                // Only this button is passed to GuiInfo.SetViewGUI together with the activity. The
                // other views in this file are wired with a plain Click handler.
                GuiInfo.SetViewGUI(action, this);
                action.Clickable=true;
                action.Click+=delegate {
                    // The check compares against the empty string only, so text made of spaces
                    // passes. The phone check below works the same way.
                    if(labe1.Text=="")
                    {
                        DialogE.ShowInfo(this,"","请输入车牌号！");
                        return;
                    }
                    if(labe2.Text=="")
                    {
                        DialogE.ShowInfo(this,"","请输入手机号！");
                        return;
                    }                    
                    缴费.标签充值_Enable=true;
                    缴费.充值(this, false, 0);
                };
            }
        }
        /// <summary>
        /// Mirrors Activity120's handler but updates biaoqianBalance. A missing or non-numeric
        /// stored value counts as 0, and a non-numeric v makes double.Parse throw inside the
        /// UI-thread action.
        /// </summary>
        private void 缴费_ResEvent(bool flg, string v)
        {
            if(flg)
            {
                RunOnUiThread(() => {
                    DialogE.ShowInfo(this, "", "充值成功！");
                    double 余额;
                    double.TryParse(UserWeb.g用户信息.biaoqianBalance, out 余额);
                    UserWeb.g用户信息.biaoqianBalance=(余额+double.Parse(v)).ToString();
                });
            }
            else
            {
                RunOnUiThread(() => {
                    DialogE.ShowInfo(this, "", "充值失败！");
                });
            }
        }
        private void tm_Elapsed(object sender,ElapsedEventArgs e)
        {

            RunOnUiThread(() => {

            });
        }
    }
    /// <summary>
    /// First screen of a navigation chain. linearLayout5 opens Activity126 and finishes this
    /// activity, so pressing back from the next screen does not return here.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity125 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1 { get { return Resource.Drawable.list4; } }
        public int Draw2 { get { return Resource.Drawable.new5; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this,Resource.Layout.Layout125,Resource.Drawable.list4);
            LinearLayout action;
            action=FindViewById<LinearLayout>(Resource.Id.title_return);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {this.Finish();};
            }
            action=FindViewById<LinearLayout>(Resource.Id.linearLayout5);
            if(action!=null)
            {
                action.Clickable=true;
                action.Click+=delegate { GuiInfo.ShowView(this, typeof(Activity126));Finish(); }; 
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout3);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {};
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout2);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
        }
        private void tm_Elapsed(object sender,ElapsedEventArgs e)
        {
           
            RunOnUiThread(() => {                

            });
        }
    }
    /// <summary>
    /// Second screen of the chain. linearLayout2 opens Activity127 and finishes this one, so of the
    /// chain 125, 126, 127 only Activity127 stays on the back stack.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity126 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1 { get { return Resource.Drawable.card_icon; } }
        public int Draw2 { get { return Resource.Drawable.new6; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this,Resource.Layout.Layout126,Resource.Drawable.card_icon);
            LinearLayout action;
            action=FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate { GuiInfo.ShowView(this, typeof(Activity127));Finish(); };
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout1);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout3);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }

            action=FindViewById<LinearLayout>(Resource.Id.layout2);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
        }
        private void tm_Elapsed(object sender,ElapsedEventArgs e)
        {
           
            RunOnUiThread(() => {                

            });
        }
    }
    /// <summary>
    /// Last screen of the chain. linearLayout2 finishes it. The content icon passed to ContentView
    /// is history_icon, while Draw1 and Draw2 both return A000.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity127 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1 { get { return Resource.Drawable.A000; } }
        public int Draw2 { get { return Resource.Drawable.A000; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this,Resource.Layout.Layout127,Resource.Drawable.history_icon);
            LinearLayout action;
            action=FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {this.Finish();};
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout1);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout3);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout2);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
        }
        private void tm_Elapsed(object sender,ElapsedEventArgs e)
        {
           
            RunOnUiThread(() => {                
                
            });
        }
    }
    /// <summary>
    /// Parking road search. AdjustPan keeps the window size fixed when the soft keyboard opens, so
    /// the list layout is not resized under the search field.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,WindowSoftInputMode = Android.Views.SoftInput.AdjustPan)]
    public class Activity130 : Activity, GUI
    {
        /// <summary>
        /// This is static, so the chosen area, section and road persist across Activity130
        /// instances. Other code can reach them through Activity130.g停车信息.
        /// </summary>
        static public 停车Data g停车信息=new  停车Data();
        string[] m1;
        string[] m2;
        Spinner Spinner1;
        Spinner Spinner2;
        private EditText lab1;        
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1 { get { return Resource.Drawable.A000; } }
        public int Draw2 { get { return Resource.Drawable.A000; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this,Resource.Layout.Layout130,Resource.Drawable.A130);
            this.lab1=FindViewById<EditText>(Resource.Id.lab1);
           
            LinearLayout action;

            action=FindViewById<LinearLayout>(Resource.Id.title_return);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {this.Finish();};
            }
            action=FindViewById<LinearLayout>(Resource.Id.btn1);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate
                {
                    if(this.lab1.Text=="")
                    {
                        DialogE.ShowInfo(this, "", "搜索内容不能为空！");
                        return;
                    }

                    DialogE.ShowInfo(this, "", "无结果！");
                };
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout1);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
            // Activity130L.ItemSelect is a static delegate, and each OnCreate reassigns it. The
            // most recently created Activity130 therefore receives the selections. ItemSelectType
            // is set before opening the picker: false means an area is being chosen and true means
            // a section, matching the branches in ItemSelectEvent1.
            Activity130L.ItemSelect=ItemSelectEvent1;
            action = FindViewById<LinearLayout>(Resource.Id.logout1);
            if(action!=null)
            {
                action.Clickable=true;
                action.Click+=delegate { Activity130L.ItemSelectType=false; GuiInfo.ShowView(this, typeof(Activity130L)); };
            }
            action=FindViewById<LinearLayout>(Resource.Id.logout2);
            if(action!=null)
            {
                action.Clickable=true;
                action.Click+=delegate { Activity130L.ItemSelectType=true; GuiInfo.ShowView(this, typeof(Activity130L)); };
            }
            // Rows are supplied later by 刷新列表. A click uses the row position to index glist, so
            // glist and the adapter must hold rows in the same order.
            var lv = FindViewById<ListView>(Resource.Id.listView1);            
            lv.ItemClick+=vv_ItemClick; 
        }
        /// <summary>
        /// Receives a pick from Activity130L. Choosing an area only stores its name and id.
        /// Choosing a section stores it and requests the road list using both the stored area id
        /// and the section id, so the area should be chosen first; otherwise the request uses
        /// whatever area id g停车信息 already holds. index is not used. The progress dialog opened here
        /// is closed by cbEvent1 on every path.
        /// </summary>
        private void ItemSelectEvent1(bool selectType,int index,string name,string id)
        {
            if(selectType==false)
            {
                g停车信息.停车区域=name;
                g停车信息.停车区域id=id;
            }
            else
            {
                g停车信息.停车区段=name;
                g停车信息.停车区段id=id;
                // The request completes through cbEvent1, which may run off the UI thread. That is
                // why cbEvent1 posts its list updates with RunOnUiThread.
                web.gWEB_泊位管理.道路列表(g停车信息.停车区域id,g停车信息.停车区段id, cbEvent1);
                DialogE.ShowProgress(this,"","更新列表...");
            }
        }
        UserWeb web = new UserWeb();
        /// <summary>
        /// Handles the road-list response. Only flg true with code "ok" and a non-null items list
        /// fills the list. A false flag, any other code or null items all show an empty list. A
        /// body that LitJson cannot map throws here before any branch runs.
        /// </summary>
        private void cbEvent1(bool flg,string v)
        {
            if(flg)
            {
                var ret=LitJson.JsonMapper.ToObject<InfoBase<Com.cn.TormeNex.WEB.道路列表_info>>(v);
                if(ret.code=="ok"&&ret.items!=null)
                {                    
                    RunOnUiThread(() => {
                        刷新列表(ret.items);
                        DialogE.CloseProgress();
                    });
                }
                else
                {
                    RunOnUiThread(() => {
                        刷新列表(new List<Com.cn.TormeNex.WEB.道路列表_info>());
                      
                    });
                    DialogE.CloseProgress();
                }
            }
            else
            {
                RunOnUiThread(() => {
                    刷新列表(new List<Com.cn.TormeNex.WEB.道路列表_info>());                   
                   
                });
                DialogE.CloseProgress();
            }
        }
        private void spinner_ItemSelected1(object sender,Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            g停车信息.停车区域=m1[e.Position];
            Spinner2.SetSelection(0);
        }
        private void spinner_ItemSelected2(object sender,Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            g停车信息.停车区段=m2[e.Position];
        }
        /// <summary>
        /// Builds one row per road, in order. The title is name and the value is haveParkingNum
        /// formatted with the vacancy suffix, so 3 becomes "3个空位". The dimension and longitude
        /// fields are parsed as latitude and longitude, and a non-numeric value throws. Each call
        /// creates a fresh adapter and replaces the old one.
        /// </summary>
        private void 刷新列表(List<Com.cn.TormeNex.WEB.道路列表_info> list)
        {
            List<info> db = new List<info>();
            if(list!=null&&list.Count>0)
            {
                foreach(var a in list)
                {
                    db.Add(new info(a.name, string.Format("{0}个空位", a.haveParkingNum), double.Parse(a.dimension), double.Parse(a.longitude), a));
                }
            }
            // glist is set even for an empty list. The click handler indexes it by row position,
            // and this works because db was filled one entry per item in the same order.
            glist=list;
            var adapter = new AllAdapter<Activity130.info>(this, db, Resource.Layout.Layout130_Item);
            adapter.ItemDraw+=adapter_ItemDraw;
            var lv = FindViewById<ListView>(Resource.Id.listView1);
            lv.Adapter=adapter;
        }
        private void 刷新列表(List<info> db)
        {
            if(db==null)
            {
                db=new List<info>();
                db.Add(new info("北京市东城区天安门广场", "0个空位", 39.915175, 116.403906, null));
                db.Add(new info("门头沟区新桥南大街20-3号", "0个空位", 39.937489, 116.113613, null));
                db.Add(new info("门头屯沟区月季园路", "0个空位", 39.936665, 116.116954, null));
                db.Add(new info("西安钟楼", "0个空位", 34.2184197879, 108.9596447683, null));
            }
            var adapter = new AllAdapter<Activity130.info>(this, db, Resource.Layout.Layout130_Item);
            adapter.ItemDraw+=adapter_ItemDraw;
            var lv = FindViewById<ListView>(Resource.Id.listView1);
            lv.Adapter=adapter;
        }
        /// <summary>
        /// Opens the road detail screen. It sets Activity133.目标 from the road's parsed coordinates,
        /// takes 目标地址 from the clicked row's title view, and stores the road in g停车信息 before
        /// calling ShowView, so the next screen can read them.
        /// </summary>
        private void vv_ItemClick(object sender,Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            Activity133.目标=new LatLng(double.Parse(glist[e.Position].dimension), double.Parse(glist[e.Position].longitude));
            Activity133.目标地址=e.View.FindViewById<TextView>(Resource.Id.textView1).Text;
            g停车信息.道路信息=glist[e.Position];
            GuiInfo.ShowView(this, typeof(Activity132));
        }
        /// <summary>
        /// One list row. tile and value are the two displayed texts, 纬度 and 经度 are the parsed
        /// coordinates, and tag keeps the source road object.
        /// </summary>
        private class info
        {
            public string tile;
            public string value;
            public double 纬度;
            public double 经度;
            public object tag;
            public info(string k,string v, double wd,double jd, object ob)
            {
                this.tile=k;
                this.value=v;
                this.纬度=wd;
                this.经度=jd;
                this.tag=ob;
            }
        }
        private List<Com.cn.TormeNex.WEB.道路列表_info> glist;
        /// <summary>
        /// Fills a row view from its info. 当前信息 is overwritten on every draw, so it holds the last
        /// row rendered, not the row the user selected.
        /// </summary>
        private void adapter_ItemDraw(View view,object value)
        {
            info v = (info)value;

            view.FindViewById<TextView>(Resource.Id.textView1).Text=v.tile;
            view.FindViewById<TextView>(Resource.Id.textView2).Text=v.value;
            当前信息=v;
        }
        private info 当前信息;
      

    }
    /// <summary>
    /// Simple screen where both title_return and layout6 close the activity.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity131 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1 { get { return Resource.Drawable.A000; } }
        public int Draw2 { get { return Resource.Drawable.A000; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this,Resource.Layout.Layout131,Resource.Drawable.A131);
            LinearLayout action;
            action=FindViewById<LinearLayout>(Resource.Id.title_return);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {this.Finish();};
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout6);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {this.Finish();}; 
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout3);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
            action=FindViewById<LinearLayout>(Resource.Id.layout2);
            if(action!=null)
            {              
                action.Clickable=true;
                action.Click+=delegate {}; 
            }
        }
        private void tm_Elapsed(object sender,ElapsedEventArgs e)
        {
           
            RunOnUiThread(() => {                

            });
        }
    }
}
