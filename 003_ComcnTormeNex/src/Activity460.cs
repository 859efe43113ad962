/*
 * Defines a set of portrait Android activities that each go fullscreen through GuiInfo, inflate a
 * layout with a background drawable, then look up LinearLayouts by id and attach click handlers.
 * Those handlers close the screen, open another activity through GuiInfo.ShowView, or show a
 * toast. The screens link together: Activity123 opens Activity111 or Activity125 depending on
 * GdataClass.支付方式, and also opens Activity1231, which chains to Activity1232 and then
 * Activity1233, finishing each screen as it moves on. Every activity exposes two drawable ids
 * through Draw1 and Draw2 and hands itself to GuiInfo.DisposeView when it is destroyed. The only
 * shared state read here is static flags on GdataClass.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Timers;
using OBVATRA;
using Android.Graphics;
using Android.Graphics.Drawables;
namespace Com.cn.TormeNex
{
    /// <summary>
    /// 车场-------------6.9
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity460 : Activity, GUI
    {
        
        /// <summary>
        /// Passes this activity to GuiInfo.DisposeView before base.OnDestroy runs, so the helper
        /// sees the activity before the base teardown; every activity in this file repeats this
        /// order.
        /// </summary>
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        /// <summary>
        /// Returns a compile-time drawable resource id. Here Draw1 and Draw2 differ, while several
        /// screens below return the same id from both.
        /// </summary>
        public int Draw1
        {
            get
            {
                return Resource.Drawable.车位查询_bg;
            }
        }//界面背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.banner1;
            }
        }//初始界面背景图片填充

        /// <summary>
        /// Builds the screen in a fixed order: base.OnCreate first, as Android requires, then
        /// GuiInfo.Fullscreen, then GuiInfo.ContentView with Layout460 and A460. Every FindViewById
        /// below depends on ContentView having set the layout first; looked up against no content,
        /// each would return null and no handler would be wired.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // One local is reused for every lookup. The click delegates capture this rather than
            // l, so reassigning l does not affect handlers that are already attached.
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout460, Resource.Drawable.A460);

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            // FindViewById yields null when the id is absent from the current layout, so each
            // block wires a handler only if the layout actually contains that view.
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    // Closes this screen, returning to whatever activity sits below it in the back
                    // stack.
                    this.Finish();
                };
            }


            l = FindViewById<LinearLayout>(Resource.Id.linearLayout95);
            if (l != null)
            {
                l.Clickable = true;
                // Unlike the handler on linearLayout1, this one keeps the current activity open
                // while requesting Activity360.
                l.Click += delegate
                {
                    // 显示界面
                    GuiInfo.ShowView(this, typeof(Activity360));
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout5);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    // A short toast only; tapping this area navigates nowhere.
                    Toast.MakeText(this, "功能未开启！", ToastLength.Short).Show();
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout7);
            if (l != null)
            {
                l.Clickable = true;
                // Requests Activity310 and leaves this screen open, in the same way as the
                // linearLayout95 handler.
                l.Click += delegate
                {
                    //停车界面
                    GuiInfo.ShowView(this, typeof(Activity310));
                };
            }
        }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }


      

    }

    /// <summary>
    /// 741====车场
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity461 : Activity, GUI
    {

        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//车场列表背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//初始界面背景图片填充

        /// <summary>
        /// The background passed to ContentView here is banner2, while Draw1 and Draw2 both return
        /// 哈尔滨. The drawable handed to ContentView and the ids from these properties are
        /// independent values.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout461, Resource.Drawable.banner2);

            // linearLayout1 closes this screen, as in Activity460.
            l = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout7);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout8_1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                };
            }
        }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }

    }


    /// <summary>
    /// 122=====会员中心
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity122 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.m_bg;
            }
        }//界面背景图片填充


        public int Draw2
        {
            get
            {
                return Resource.Drawable.banner5;
            }
        }//初始界面背景图片填充

        /// <summary>
        /// Chooses between two layouts according to GdataClass.普通方式, which is read once, at
        /// creation.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            if (GdataClass.普通方式)
            {
                // When GdataClass.普通方式 is true, the Layout122_1 variant with A1221 is used;
                // otherwise Layout122 with m_bg is used. The lookups below use the same ids for
                // both, so a handler is attached only where the chosen layout contains that id.
                GuiInfo.ContentView(this, Resource.Layout.Layout122_1, Resource.Drawable.A1221);
            }
            else
            {
                GuiInfo.ContentView(this, Resource.Layout.Layout122, Resource.Drawable.m_bg);
            }
            
            // This screen closes through linearLayout22 rather than linearLayout1.
            l = FindViewById<LinearLayout>(Resource.Id.linearLayout22);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }


            l = FindViewById<LinearLayout>(Resource.Id.linearLayout20);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    // Requests Activity123 without finishing, so this screen stays beneath it.
                    GuiInfo.ShowView(this, typeof(Activity123));
                };
            }


            l = FindViewById<LinearLayout>(Resource.Id.linearLayout21);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    // Uses the long toast duration, unlike the short one in Activity460.
                    Toast.MakeText(this, "功能搭建中！", ToastLength.Long).Show();
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout8_1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                };
            }    

         }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }


    }


    /// <summary>
    /// 123=====会员中心
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity123 : Activity, GUI
    {
        
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.membership;
            }
        }//界面背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.membership;
            }
        }//初始界面背景图片填充

        /// <summary>
        /// One drawable, membership, serves as Draw1, as Draw2 and as the ContentView background.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout123, Resource.Drawable.membership);



            l = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }


            l = FindViewById<LinearLayout>(Resource.Id.layout130);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    // GdataClass.支付方式 is read when the user taps, not in OnCreate, so a change
                    // made after this screen opens applies to the next tap. True opens
                    // Activity111; false opens Activity125.
                    if (GdataClass.支付方式)
                    {
                        /*快速状态*/
                        GuiInfo.ShowView(this, typeof(Activity111));
                    }
                    else
                    {
                        //正常方式
                        GuiInfo.ShowView(this, typeof(Activity125));                       
                    }
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout4);
            if (l != null)
            {
                l.Clickable = true;
                // Keeps Activity123 open while requesting Activity1231. In contrast, the
                // Activity1231, Activity1232 and Activity1233 chain finishes each screen once the
                // next one is requested.
                l.Click += delegate
                {
                    //卡券续费
                    GuiInfo.ShowView(this, typeof(Activity1231));
                };
            }

        }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }


    }


    /// <summary>
    /// 1231----我的卡券
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity1231 : Activity, GUI
    {
    
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//界面背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//初始界面背景图片填充

        /// <summary>
        /// Draw1 and Draw2 return 哈尔滨, but the content background passed to ContentView is cxbg.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout1231, Resource.Drawable.cxbg);

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout4);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    //购买次卡
                    GuiInfo.ShowView(this, typeof(Activity1232));
                    // Finish follows ShowView, so this screen is removed once Activity1232 is
                    // requested. Activity1232 does the same toward Activity1233, so in the usual
                    // back stack, closing Activity1233 returns to the screen that opened
                    // Activity1231, such as Activity123.
                    Finish(); 
                };
            }                

          }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }

     
    }


    /// <summary>
    /// 1232----购买次卡
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity1232 : Activity, GUI
    {
        
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//界面背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//初始界面背景图片填充

        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout1232, Resource.Drawable.A1232);

            // linearLayout1 only closes this screen and opens nothing.
            l = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }
            //点击第一天
            l = FindViewById<LinearLayout>(Resource.Id.linearLayout4);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    //跳转购买
                    GuiInfo.ShowView(this, typeof(Activity1233));
                    // Same pattern as in Activity1231: request the next screen, then finish this
                    // one, so only the newest step of the chain remains open.
                    Finish(); 
                };
            }
            
        }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }

      
    }


    /// <summary>
    /// 1233----购买一天
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity1233 : Activity, GUI
    {
       
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//界面背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.哈尔滨;
            }
        }//初始界面背景图片填充

        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout1233, Resource.Drawable.A1233);

            // Activity1233 wires no linearLayout1. Its only wired view is linearLayout4, which
            // closes the screen.
            l = FindViewById<LinearLayout>(Resource.Id.linearLayout4);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }
        }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }

   
    }


    /// <summary>
    /// 574====确认车次
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity462 : Activity, GUI
    {
    
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.车票_bg;
            }
        }//界面背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.车票1;
            }
        }//初始界面背景图片填充

        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout462, Resource.Drawable.车票_bg);

            // linearLayout1 closes the screen without any other action.
            l = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }

            //确认续费
            l = FindViewById<LinearLayout>(Resource.Id.layout80);
            if (l != null)
            {
                // Only this layout, and not linearLayout1, is handed to GuiInfo.SetViewGUI
                // together with the activity, and this happens before its click handler is
                // attached.
                GuiInfo.SetViewGUI(l, this);
                l.Clickable = true;
                l.Click += delegate
                {
                    // Finish runs before the toast. Finish only schedules the close, so this
                    // activity is still a usable context for Toast.MakeText, and the message
                    // appears over the screen shown next.
                    Finish();
                    Toast.MakeText(this, "续费成功！", ToastLength.Short).Show();
                };


            }


        }

       
        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }

    }


    /// <summary>
    /// Uses the same view ids as Activity122: linearLayout22 closes, linearLayout20 opens
    /// Activity111, and linearLayout21 shows a toast. Unlike Activity122, it always uses Layout112
    /// with A112 instead of choosing a layout by flag.
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity112 : Activity, GUI
    {

        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                // A112 also serves as the ContentView background below, while Draw2 returns a
                // different drawable, D112.
                return Resource.Drawable.A112;
            }
        }//界面背景图片填充
        public int Draw2
        {
            get
            {
                return Resource.Drawable.D112;
            }
        }//初始界面背景图片填充

        protected override void OnCreate(Bundle bundle)
        {
            LinearLayout l;
            base.OnCreate(bundle);

            // 设为全屏显示
            GuiInfo.Fullscreen(this);
            // 创建界面
            GuiInfo.ContentView(this, Resource.Layout.Layout112, Resource.Drawable.A112);

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout22);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    this.Finish();
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout20);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                    GuiInfo.ShowView(this, typeof(Activity111));
                    // Unlike Activity122's handler on the same id, this one also finishes the
                    // current screen once Activity111 is requested.
                    Finish();
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout21);
            if (l != null)
            {
                // As in Activity462, this view is passed to GuiInfo.SetViewGUI before its handler
                // is attached; the other views on this screen are not.
                GuiInfo.SetViewGUI(l, this);
                l.Clickable = true;
                l.Click += delegate
                {
                    Toast.MakeText(this, "功能搭建中！", ToastLength.Long).Show();
                };
            }

            l = FindViewById<LinearLayout>(Resource.Id.linearLayout8_1);
            if (l != null)
            {
                l.Clickable = true;
                l.Click += delegate
                {
                };
            }
        }

        // 各控件自动刷新
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {

            });
        }

    }
}
