/*
 * Parking screen: the user types a berth number, picks the vehicle type with two radio buttons,
 * and picks the hours and quarter-hours through Activity110L. A 500 ms timer calls 刷新计费显示 on the
 * UI thread, which recomputes the duration and time band. When 计费标准_待更新 is set, it also asks the
 * server for a billing standard. It then refreshes the fee, balance and button labels. Each berth
 * text change triggers a lookup whose callback fills labe3 and flags a billing refresh, and the
 * billing callback writes 计费标准, which the next tick shows as the fee. Pressing 确定 checks the
 * input, balance and pay password, then stores the order in Activity111's static fields and opens
 * it, with 缴费_ResEvent as the result callback.
 */
using System;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using OBVATRA;
using LitJson;

namespace Com.cn.TormeNex
{
    /// <summary>
    /// 停车
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity110 : Activity, GUI
    {
        

        //======myexp系统要求部分=========

        public int Draw1 { get { return Resource.Drawable.bgmj1; } }
        public int Draw2 { get { return Resource.Drawable.bg1; } }

        /// <summary>
        /// The timer must stop here, otherwise its ticks would keep calling 刷新计费显示 against views
        /// that DisposeView has released.
        /// </summary>
        protected override void OnDestroy()
        {
            tm.Stop();
            GuiInfo.DisposeView(this);
            base.OnDestroy();
            
        }
        //======myexp自动生成部分=========

        充值缴费 缴费 = new 充值缴费();
        
        TextView label, labe3, labe4, labe5,labe10,labe11;
        EditText labe2;
        Button btn;
        /// <summary>
        /// Set to the displayed fee on every tick. The 确定 handler rejects a zero value and compares
        /// it with the balance.
        /// </summary>
        double 应缴费用;
        /// <summary>
        /// Dirty flag. It is set by the radio buttons, the duration selections and a successful
        /// berth lookup, and the next tick clears it when it requests a new billing standard.
        /// </summary>
        bool 计费标准_待更新;
        /// <summary>
        /// Written by cbEvent2 from the server reply and reset to 0 when a berth lookup fails; each
        /// tick shows it as the fee.
        /// </summary>
        double 计费标准;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            //=====myexp自动生成部分=========

            GuiInfo.Fullscreen(this);

            GuiInfo.ContentView(this, Resource.Layout.Activity110, Resource.Drawable.bgmj1);


            label = FindViewById<TextView>(Resource.Id.textView6);
            labe2 = FindViewById<EditText>(Resource.Id.editText1);
            labe3 = FindViewById<TextView>(Resource.Id.textView11);
            labe4 = FindViewById<TextView>(Resource.Id.yuer);
            labe5 = FindViewById<TextView>(Resource.Id.yongche);

            if (labe2 != null)
            {
                labe2.TextChanged += labe2_TextChanged;
            }
            // An empty labe3 means no berth has been resolved, and 刷新计费显示 sends no billing request
            // while it stays empty.
            labe3.Text = "";
            if (UserWeb.g用户信息.personType == 0)
            {
                labe4.Text = UserWeb.g用户信息.balance + "元";
            }
            else
            {
                labe4.Text = UserWeb.g用户信息.biaoqianBalance + "元";
            }

            var v0 = FindViewById<RadioButton>(Resource.Id.radioButton2);
            if (v0 != null)
            {
                // Each radio click unchecks the other button by hand and sets type: 1 here, 0 for
                // radioButton1. Both the local fee calculation and the billing request read type.
                v0.Click += (s, e) =>
                {
                    RadioButton v1 = FindViewById<RadioButton>(Resource.Id.radioButton1);
                    if (v1 != null) { v1.Checked = false; }
                    type = 1;
                     计费标准_待更新 =true;

                };
            }

            v0 = FindViewById<RadioButton>(Resource.Id.radioButton1);
            if (v0 != null)
            {
                v0.Click += (s, e) =>
                {
                    RadioButton v1 = FindViewById<RadioButton>(Resource.Id.radioButton2);
                    if (v1 != null) { v1.Checked = false; }
                    
                    type = 0;
                    计费标准_待更新 = true;
                };
            }



            var v2 = FindViewById<LinearLayout>(Resource.Id.linearLayout10);
            if (v2 != null)
            {
                v2.Clickable = true;
               
                

                v2.Click += (s, e) =>
                {
                    Finish();
                };
            }
           

            


            缴费.ResEvent +=缴费_ResEvent;

            btn = FindViewById<Button>(Resource.Id.button1);
            if (btn != null)
            {
                btn.Click += (s, e) =>
                {
                    // On every tick the text becomes 停车中 when the stored parking record's
                    // tingcheStatus is not 1, so taps are ignored while that record is active.
                    if (btn.Text != "确定") return;

                    if (labe2.Text == "")
                    {
                        DialogE.ShowInfo(this, "", "泊位编号不能为空！");
                        return;
                    }

                    // Still zero when no billing standard has arrived, or after a failed berth
                    // lookup has reset 计费标准.
                    if (应缴费用 == 0)
                    {
                        DialogE.ShowInfo(this, "", "消费为零！");
                        return;
                    }

                   if (UserWeb.g用户信息.personType == 0)
                    {
                    // Balances are strings parsed with double.Parse, so a non-numeric balance
                    // throws here. Example: a fee of 5.00 against a balance of "3.50" shows the
                    // shortfall dialog and opens Activity120.
                    if (应缴费用 > double.Parse(UserWeb.g用户信息.balance))
                    {
                        DialogE.ShowInfo(this, "", "普通余额不足,请充值！");
                        GdataClass.支付方式 = false;
                        GuiInfo.ShowView(this, typeof(Activity120));
                        return;
                    }
                     }
                    else
                    {
                        if (应缴费用 > double.Parse(UserWeb.g用户信息.biaoqianBalance))
                        {
                            DialogE.ShowInfo(this, "", "标签余额不足,请充值！");
                            GdataClass.支付方式 = false;
                            GuiInfo.ShowView(this, typeof(Activity120));
                            return;
                        }
                    }

                     LayoutInflater.Inflate(Resource.Layout.traces_input, null);

                    // A user with no pay password is sent to Activity421. gIndex is set before
                    // ShowView so that screen can read it when it starts.
                    if (UserWeb.g用户信息.payPassword == "")
                    {
                        DialogE.ShowInfo(this, "", "请先设置交易密码，然后再进行停车扣费交易！");

                        Activity421.gIndex = 2;

                        GuiInfo.ShowView(this, typeof(Activity421));
                        return;

                    }
                    
                   
                    

                    // Activity111 reads its order from static fields, so the callback and the 缴费
                    // values must be set before it is shown. The arguments are: the duration in
                    // minutes, the time band, the berth text, the fee label text, the vehicle type
                    // and the fee.
                    Activity111.ResEvent = 缴费_ResEvent;
                    Activity111.缴费(停车时间, 停车时段, labe2.Text, labe5.Text, type, 应缴费用);

                    GuiInfo.ShowView(this, typeof(Activity111));
                    
                };
            }

            // Activity110L reports picks through this static callback; ItemSelectType tells it
            // which list to show: false for hours, true for quarter-hours.
            Activity110L.ItemSelect = ItemSelectEvent1;
           

            labe10 = FindViewById<TextView>(Resource.Id.textView26);
            if (labe10 != null)
            {
                labe10.Clickable = true;
               
                labe10.Click += (s, e) =>
                {
                    Activity110L.ItemSelectType = false;
                    GuiInfo.ShowView(this, typeof(Activity110L));
                };
            }

            labe11 = FindViewById<TextView>(Resource.Id.textView28);
            if (labe11 != null)
            {
                labe11.Clickable = true;

                labe11.Click += (s, e) =>
                {
                    Activity110L.ItemSelectType = true;
                    GuiInfo.ShowView(this, typeof(Activity110L));
                };
            }

            // The 500 ms refresh starts only after every handler above is attached; OnDestroy
            // stops it.
            tm.AutoReset = true;
            tm.Interval = 500;
            tm.Elapsed += tm_Elapsed;
            tm.Start();
        }
        UserWeb  web = new UserWeb();
         /// <summary>
         /// Every non-empty change sends a berth lookup. Clearing the field sends nothing, so labe3
         /// and 计费标准 keep their last values.
         /// </summary>
         void labe2_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
           if (labe2.Text != "")
           {
               web.gWEB_泊位管理.泊位信息(labe2.Text, 1, 1, cbEvent1);
           }
        }

        #region 缴费结果
         /// <summary>
         /// Called with the payment outcome. Both branches switch to the UI thread before touching
         /// dialogs, because the caller is a network callback.
         /// </summary>
         void 缴费_ResEvent(bool flg, string v)
         {
           

             if (flg)
             {
                 RunOnUiThread(() =>
                 {

                     分享类 Dialog = new 分享类(this);
                     Android.Views.Window window = Dialog.Window;
                          //设置无标题  
                    Dialog.Window.RequestFeature(WindowFeatures.NoTitle);  
                    window.SetGravity(GravityFlags.Bottom);  
                    Dialog.Show();  
                    IWindowManager windowManager = this.WindowManager;  
                    Display display =windowManager.DefaultDisplay;  


                    WindowManagerLayoutParams wl = window.Attributes;
                         //x轴底部  
                    wl.X = 0; //x小于0左移，大于0右移  
                    // The share dialog sits at the bottom, 40% of the screen high and full width;
                    // for example, a 1920-pixel-high display gives 768 pixels.
                    wl.Height = (int) (display.Height * 0.4);
                    wl.Width = display.Width;  
                    window.Attributes = wl;  
                    
                    
                    
                    
                    
                    
                         
                    OBVATRA.DialogE.ShowInfo(this, "", "停车成功！");


                 });
                 
             }
             else
             {
                 RunOnUiThread(() =>
                 {

                     OBVATRA.DialogE.ShowInfo(this, "", "停车失败！");


                 });
             }
         }
         #endregion

        /// <summary>
        /// Berth lookup result. Only flg true, code "ok" and at least one item reach the success
        /// branch, which builds the location text and flags a billing refresh. Every other outcome
        /// falls through, clears labe3 and zeroes 计费标准.
        /// </summary>
        void cbEvent1(bool flg, string v)
        {
            
            if (flg)
            {
                var ret = JsonMapper.ToObject<InfoBase<Com.cn.TormeNex.WEB.泊位信息_info>>(v);

                if (ret.code == "ok")
                {
                    if (ret.items != null)
                    {
                        if (ret.items.Count >= 1)
                        {
                            RunOnUiThread(() =>
                            {
                                string tm = "";
                                if (ret.items[0].citys != null)
                                {
                                    tm += ret.items[0].citys.name;
                                }

                                if (ret.items[0].areas != null)
                                {
                                    tm += ret.items[0].areas.name;
                                }

                                if (ret.items[0].road != null)
                                {
                                    tm += ret.items[0].road.name;
                                }

                                if (ret.items[0].status != null)
                                {
                                    // The status is appended only when it is present: 0 adds (无车),
                                    // and any other value adds (有车).
                                    tm += ret.items[0].status == 0 ? "(无车)" : "(有车)";
                                }
                                labe3.Text =tm;
                                计费标准_待更新 = true;
                            });
                            // The return skips the clearing block below; without it a successful
                            // lookup would be wiped straight away.
                            return;
                        }
                    }
                }
            }
            RunOnUiThread(() =>
            {

                labe3.Text = "";
                计费标准 = 0;
            });
            
        }
        /// <summary>
        /// Billing standard reply. When flg is false or the code is not "ok", 计费标准 keeps its old
        /// value. A non-numeric msg makes TryParse store 0.
        /// </summary>
        void cbEvent2(bool flg, string v)
        {

            if (flg)
            {
                var ret = JsonMapper.ToObject<InfoBase<Object>>(v);

                if (ret.code == "ok")
                {
                    double.TryParse(ret.msg,out 计费标准);
                 }
                    
            }
            
        }


        /// <summary>
        /// 更新计费显示
        /// </summary>
        void 刷新计费显示()
        {
            

            // Duration in minutes from the two selections. Example: point1=2 and point2=1 give
            // 2*60+1*15=135; the defaults (1, 0) give 60.
            int 时长 = point1 * 60 + point2 * 15;

            // The time band must be 1 or 2, because it indexes str[时段 - 1] below; any other value
            // would throw. The billing request sends 1 for band 1 and 0 for any other band.
            int 时段 = g计算车费.计算当前时段(DateTime.Now);

            double value = g计算车费.计算费用(type, 区域, DateTime.Now, 时长);

            
                // The result of 计算费用 is replaced, so the fee shown and charged is the server's
                // 计费标准, which is 0 until a reply arrives.
                value = 计费标准;
            

            // The flag is cleared before the request, so each change produces at most one request.
            // When labe3 is empty, the flag is still cleared and no request is sent.
            if (计费标准_待更新 )
            {
                计费标准_待更新 = false;
                if (labe3.Text != "")
                {
                    web.gWEB_停车管理.停车计费标准(时长, 时段 == 1 ? 1 :0, labe2.Text, type, cbEvent2);
                }
            }

           

            String[] str = { "日间停车", "夜间停车" };

            label.Text = str[时段 - 1];

            停车时段 = 时段;

            // Two-decimal display; for example, 12.5 becomes "12.50元". Activity111 receives this
            // text as its address value.
            labe5.Text = value.ToString("0.00") + "元";


            应缴费用 = value;

            停车时间 = (point1 * 60 + point2 * 15);

            if (UserWeb.g用户信息.personType == 0)
            {
                labe4.Text = UserWeb.g用户信息.balance + "元";
            }
            else
            {
                labe4.Text = UserWeb.g用户信息.biaoqianBalance + "元";
            }


            if (btn != null)
            {


                // With no stored parking record the button always reads 确定.
                if (UserWeb.g停车记录_info != null)
                {
                    btn.Text = (UserWeb.g停车记录_info.tingcheStatus == 1) ? "确定" : "停车中";
                }
                else
                {
                    btn.Text = "确定";
                }


            }


        }

        #region 停车区间选择事件
         /// <summary>
         /// Callback from Activity110L: selectType false updates the hour label and point1, true
         /// updates the quarter-hour label and point2. Either way it forces a new billing request.
         /// </summary>
         void ItemSelectEvent1(bool selectType, int index, string name, string id)
         {
             if (selectType == false)
             {
                 labe10.Text = name;
                 point1 = index;
             }
             else
             {
                 labe11.Text = name;
                 point2 = index;
             }
             计费标准_待更新 = true;

          }
        
        void spinner_ItemSelected1(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            point1 = e.Position;
            计费标准_待更新 = true;
        }

        void spinner_ItemSelected2(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            point2 = e.Position;
            计费标准_待更新 = true;
        }

        void spinner_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            
        }
        #endregion
        #region 全局方法及变量
        /// <summary>
        /// Reads editText1 from the dialog that raised the click; input shorter than 6 characters
        /// is rejected with a toast.
        /// </summary>
        void OkClicked(object sender, DialogClickEventArgs args)
        {
           
            var dlg = (AlertDialog)sender;
            var tv = dlg.FindViewById<EditText>(Resource.Id.editText1);
            if (tv != null)
            {
                if (tv.Text.Length < 6)
                {
                    Toast.MakeText(this, "请输入4位支付密码！", ToastLength.Short).Show();
                    return;
                }
                Toast.MakeText(this, tv.Text, ToastLength.Short).Show();
            }
            else
            {
                Toast.MakeText(this, "充值成功！", ToastLength.Short).Show();
            }
        }


        void CancelClicked(object sender, DialogClickEventArgs args)
        {

        }

        Timer tm = new Timer();

        /// <summary>
        /// Elapsed fires on a thread-pool thread, so the refresh is moved onto the UI thread before
        /// it touches any view.
        /// </summary>
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {
                刷新计费显示();


            });
        }
        #endregion

        /// <summary>
        /// point1 counts whole hours and starts at 1, point2 counts quarter-hours; 区域 is fixed at 3
        /// for the local fee calculation.
        /// </summary>
        int point1 = 1;
        int point2;
        int type;
        int 停车时间;
        int 区域 = 3;
        int 停车时段 = 1;
        车费计算 g计算车费 = new 车费计算();
    }
}
