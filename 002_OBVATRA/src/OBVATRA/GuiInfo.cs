/*
 * Static Android helpers for an activity-based UI: they measure the screen, status-bar and content
 * areas, and make an inflated layout with a bitmap background the activity content. They also
 * start activities or a browser, switch to full screen and set up a WebView by screen density. The
 * touch-listener part gives a view two background images by cutting, out of two screen-sized
 * pictures, the piece that lies under the view. It shows one piece while pressed and the other
 * when released, or in switch mode alternates them on each press. For listeners attached through
 * the GUI-based setters, the pieces are built on the first touch from the GUI object's two
 * resource ids. They are scaled to the display size or to the static width, height and area
 * overrides that GuiInfo.SetSwitchViewGUI_Windous writes into GuiTouchListener. Those overrides
 * are static, so they apply to every listener whose pieces are built after they are set.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.App;
using Android.Content;
using Android.Webkit;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Net;
using Java.Lang;
using OBVATRA;
using Java.IO;
using Android.OS;



namespace OBVATRA
{
///////////////////////////////////////////////////////////////////////////////////////////////
//相关设置
////////////////////////////////////////////////////////////////////////////////////////////////////
    public class GuiInfo
    {
        /////////////////////////////////////////////////////////////////////////////////////////
        ///是否全屏显示
        ///////////////////////////
        public static bool FullscreenEnable = true;
        /// <summary>
        /// Written by SetSwitchViewGUI_Windous(Rect) together with GuiTouchListener.G区域, so both
        /// hold the same Rect instance.
        /// </summary>
        public static Rect GWindows = null;

        /// <summary>
        /// 获取状态栏高度
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static int GetStatusHeight(Activity activity)
        {
            // The top of the window's visible frame is the height of whatever covers the window's
            // top, so it is used first; only when it is 0 is the system status bar dimension read
            // by reflection, and if that also fails the method returns 0.
            int statusHeight = 0;

            Rect localRect = new Rect();
            activity.Window.DecorView.GetWindowVisibleDisplayFrame(localRect);
            statusHeight = localRect.Top;
            if (0 == statusHeight)
            {
                try
                {
                    // Loads the internal dimen class, reads its status_bar_height field as a
                    // resource id and converts that dimension to pixels. Each listed Java
                    // exception is printed and swallowed, leaving 0; exceptions of other types,
                    // such as a missing resource, propagate to the caller.
                    Java.Lang.Class localClass = Class.ForName("com.android.internal.R$dimen");
                    Java.Lang.Object localObject = localClass.NewInstance();

                    int i5 = Integer.ParseInt(localClass.GetField("status_bar_height").Get(localObject).ToString());
                    statusHeight = activity.Resources.GetDimensionPixelSize(i5);
                }
                catch (ClassNotFoundException e)
                {
                    e.PrintStackTrace();
                }
                catch (IllegalAccessException e)
                {
                    e.PrintStackTrace();
                }
                catch (InstantiationException e)
                {
                    e.PrintStackTrace();
                }
                catch (NumberFormatException e)
                {
                    e.PrintStackTrace();
                }
                catch (IllegalArgumentException e)
                {
                    e.PrintStackTrace();
                }
                catch (SecurityException e)
                {
                    e.PrintStackTrace();
                }
                catch (NoSuchFieldException e)
                {
                    e.PrintStackTrace();
                }
            }
            return statusHeight;
        }

        /// <summary>
        /// 获取整个屏幕区域带状态栏
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static Rect GetAreaOne(Activity activity)
        {
            // Covers the whole default display from the origin, status bar included; a 1080x1920
            // display gives Rect(0, 0, 1080, 1920).
            Display display = activity.WindowManager.DefaultDisplay;
            Rect rect = new Rect(0, 0, display.Width, display.Height);
            return rect;
        }

        /// <summary>
        /// 获取整个屏幕区域不带状态栏
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static Rect GetAreaTwo(Activity activity)
        {
            // The visible frame already starts below the status bar; replacing Top with
            // GetStatusHeight changes it only when the frame's Top is 0 and the reflection
            // fallback finds a height.
            Rect rect = new Rect();
            activity.Window.DecorView.GetWindowVisibleDisplayFrame(rect);
            rect.Top = GetStatusHeight(activity);
            return rect;
        }

        /// <summary>
        /// 获取整个屏幕区域除去状态栏以及标题栏
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static Rect GetAreaThree(Activity activity)
        {
            Rect rect = new Rect();

            // GetDrawingRect fills in the content view's own coordinates: Left and Top are its
            // scroll offsets (0 when unscrolled) and the size is the area left under the status
            // and title bars; before the view is laid out the size is 0.
            activity.Window.FindViewById(Window.IdAndroidContent).GetDrawingRect(rect);
            return rect;
        }

        /// <summary>设置弹出视图内容界面</summary>
        /// <param name="context">Intent</param>
        /// <param name="layoutResID">当前布局</param>
        /// <param name="resID">背景图</param>
        public static void ContentView(Context context, int layoutResID, int resID)
        {
            // Inflates without a parent and makes the result the activity's content; resID 0
            // clears the background instead of loading a bitmap, and context must be an Activity
            // or the cast throws.
            LayoutInflater mInflater = LayoutInflater.From(context);
            View mView = mInflater.Inflate(layoutResID, null, true);

            if (resID == 0)
                mView.SetBackgroundDrawable(null);
            else
                mView.SetBackgroundDrawable(new BitmapDrawable(BitmapEx.ReadBitmap(context, resID)));
            ((Activity)context).SetContentView(mView);
        }

        /// <summary>
        /// Swaps the current content for the layoutNull layout, which detaches the previous view
        /// tree from the activity.
        /// </summary>
        public static void DisposeView(Context context)
        {
            LayoutInflater mInflater = LayoutInflater.From(context);
            View mView = mInflater.Inflate(Resource.Layout.layoutNull, null, true);
            ((Activity)context).SetContentView(mView);
        }

        /// <summary>
        /// Same steps as the overload above, with conf passed on to BitmapEx.ReadBitmap.
        /// </summary>
        public static void ContentView(Context context, int layoutResID, int resID, Bitmap.Config conf)
        {
            LayoutInflater mInflater = LayoutInflater.From(context);
            View mView = mInflater.Inflate(layoutResID, null, true);

            if (resID == 0)
                mView.SetBackgroundDrawable(null);
            else
                mView.SetBackgroundDrawable(new BitmapDrawable(BitmapEx.ReadBitmap(context, resID, conf)));
            ((Activity)context).SetContentView(mView);
        }

        /// <summary>
        /// 浏览器打开网址
        /// </summary>
        /// <param name="packageContext"></param>
        /// <param name="web"></param>
        public static void URL(Context packageContext, string web)
        {
            // The string is parsed as is and handed to whatever app handles ACTION_VIEW for it; if
            // none does, StartActivity throws ActivityNotFoundException.
            Android.Net.Uri uri = Android.Net.Uri.Parse(web);
            Intent intent = new Intent(Intent.ActionView, uri);
            packageContext.StartActivity(intent);
        }

        /// <summary>
        /// Null and already recycled bitmaps are skipped, so a second call on the same bitmap does
        /// nothing.
        /// </summary>
        public static void BitmapSafeRecycle(Bitmap bitmap)
        {
            if (bitmap != null && (!bitmap.IsRecycled))
            {
                bitmap.Recycle();
            }
        }

        /// <summary>
        /// RequestWindowFeature has to run before the activity sets its content, so call this
        /// before ContentView; the title bar is removed in either case, while the full-screen flag
        /// depends on FullscreenEnable at the time of the call.
        /// </summary>
        public static void Fullscreen(Activity v)
        {

            v.RequestWindowFeature(WindowFeatures.NoTitle);
            if (FullscreenEnable)
                v.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
        }

        /// <summary>
        /// 跳转窗口
        /// </summary>
        /// <param name="packageContext">Intent</param>
        /// <param name="type">类类型</param>
        public static void ShowView(Context packageContext, Type type)
        {
            // OverridePendingTransition follows StartActivity directly so the new activity slides
            // in from the left; packageContext must be an Activity for that cast.
            Intent intent = new Intent(packageContext, type);
            packageContext.StartActivity(intent);
            ((Activity)packageContext).OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.SlideOutRight);
        }

        /// <summary>
        /// 跳转窗口
        /// </summary>
        /// <param name="packageContext">Intent</param>
        /// <param name="cls">类</param>
        public static void ShowView(Context packageContext, Java.Lang.Class cls)
        {
            // Unlike the Type overload, no transition animation is set.
            Intent intent = new Intent(packageContext, cls);
            packageContext.StartActivity(intent);
        }

        /// <summary>
        /// 加强型GUI操作按钮 触碰响应
        /// </summary>
        /// <param name="button"></param>
        /// <param name="obj"></param>
        public static void SetButtonGUI(Button button, GUI obj)
        {
            // The listener's constructor clears the button's text and background; the two images
            // are loaded from obj on the first touch.
            button.SetOnTouchListener(new GuiTouchListener(button, obj));
        }
        /// <summary>
        /// 加强型GUI操作视图 触碰响应
        /// </summary>
        /// <param name="view"></param>
        /// <param name="obj"></param>
        public static void SetViewGUI(View view, GUI obj)
        {
            // Same as SetButtonGUI for any view: the background is cleared, and the text too if
            // the view is a Button.
            view.SetOnTouchListener(new GuiTouchListener(view, obj));
        }
        /// <summary>
        /// 加强型GUI操作视图 触碰响应
        /// </summary>
        /// <param name="view"></param>
        /// <param name="obj"></param>
        public static void SetSwitchViewGUI(View view, GUI obj)
        {
            // Switch mode alternates the images on each press; view.Tag must hold a boolean before
            // the first touch, true meaning the next press shows obj.Draw1.
            view.SetOnTouchListener(new GuiTouchListener(view, obj, true));
        }

       
        /// <summary>
        /// 设定GUI变形大小（这里的变形是先拉伸图片后重绘）
        /// </summary>
        /// <param name="w">宽</param>
        /// <param name="h">高</param>
        public static void SetSwitchViewGUI_Windous(int w, int h)
        {
            // A value of 0 means the display's own width or height is used. Listeners that have
            // already built their images keep them, since the images are built only while still
            // null.
            GuiTouchListener.G宽度 = w;
            GuiTouchListener.G高度 = h;
        }

       

        /// <summary>
        /// 设定GUI位置（主要应用于视频播放器的动画切换，定位在内容显示区域）
        /// </summary>
        /// <param name="act"></param>
        /// <returns></returns>
        public static void SetSwitchViewGUI_Windous(Rect act)
        {
            // Once set, this rect overrides both values above: its width and height become the
            // image size and its Top moves the cut up by that many pixels.
            GuiTouchListener.G区域 = act;
            GuiInfo.GWindows = act;
        }
    }



    /// <summary>
    /// Implemented by the activity that owns the views: GuiTouchListener casts the GUI object to
    /// Activity, then loads Draw1 as the released image and Draw2 as the pressed image.
    /// </summary>
    public interface GUI
	{
		int Draw1 {
			get;
		}
		
		int Draw2 {
			get;
		}
	}

    public interface ICutImageHandle
    {
        void StartCutImage(Action<string> finish, int sourceType);
    }

	/// <summary>
	/// Keeps two view-sized backgrounds, bk1 for the released state and bk2 for the pressed state.
	/// The GUI constructors leave them null and the first touch builds them; the other constructors
	/// cut them at once from whole images using the view's position in the window.
	/// </summary>
	public class GuiTouchListener :Java.Lang.Object, View.IOnTouchListener
	{
        ///////////////////////////////////////////////////////////////////////////////////////////////
///用来设定控件虚拟的大小位置
/////////////////////////////////////////////////////////////////////////////////////////////////////

        public static int G宽度 { get; set; }
        /// <summary>
        /// Size overrides read by 获取数据; 0 in G宽度 or G高度 keeps the display's own width or height,
        /// and a non-null G区域 replaces both.
        /// </summary>
        public static int G高度 { get; set; }
        public static Rect G区域 { get; set; }




        /// <summary>
        /// Null until built; 获取数据 assigns both together, so OnTouch checks just the one it is about
        /// to show.
        /// </summary>
        Drawable bk1;
		Drawable bk2;
		/// <summary>
		/// Set only by the GUI-based constructors; 获取数据 reads them, so listeners from the other
		/// constructors rely on bk1 and bk2 already existing.
		/// </summary>
		View ggui;
		GUI gobj;
        bool SwitchEnable = false;


		
		/// <summary>
		/// 带入2个资源ID
		/// </summary>
		/// <param name="v"></param>
		/// <param name="pic1">图片1</param>
		/// <param name="pic2">图片2</param>
		public GuiTouchListener(View v, int pic1 ,int pic2)
		{
            // Cuts a piece the view's size, at the view's window position, out of each drawable's
            // bitmap without scaling. The drawables must be BitmapDrawable and the view must be
            // laid out with its rectangle inside the bitmaps, otherwise the cast or
            // Bitmap.CreateBitmap throws; an 80x40 view at window (100, 200) receives pixels x 100
            // to 179, y 200 to 239.
            int[] location=new int[2];
            v.GetLocationInWindow(location);
            var res = v.Resources;
            Drawable draw1 = res.GetDrawable(pic1);
            Drawable draw2 = res.GetDrawable(pic2);


            //切掉图片不需要的部分,使背景保持一直

            Bitmap bitmap = ((BitmapDrawable)draw1).Bitmap;

            Bitmap bitmap2 = ((BitmapDrawable)draw2).Bitmap;


            Bitmap thumb = Bitmap.CreateBitmap(bitmap, location[0], location[1], v.Width, v.Height, null, false);
            Bitmap thumb2 = Bitmap.CreateBitmap(bitmap2, location[0], location[1], v.Width, v.Height, null, false);


            bk1 = new BitmapDrawable(thumb);

            bk2 = new BitmapDrawable(thumb2);
        }

        public GuiTouchListener(View v, Drawable pic1, Drawable pic2)
        {
            // Same cut as the resource-id constructor, using the given drawables directly.
            int[] location = new int[2];
            v.GetLocationInWindow(location);


            //切掉图片不需要的部分,使背景保持一直

            Bitmap bitmap = ((BitmapDrawable)pic1).Bitmap;

            Bitmap bitmap2 = ((BitmapDrawable)pic2).Bitmap;


            Bitmap thumb = Bitmap.CreateBitmap(bitmap, location[0], location[1], v.Width, v.Height, null, false);
            Bitmap thumb2 = Bitmap.CreateBitmap(bitmap2, location[0], location[1], v.Width, v.Height, null, false);


            bk1 = new BitmapDrawable(thumb);

            bk2 = new BitmapDrawable(thumb2);
        }

        public GuiTouchListener(View v, GUI obj)
        {
            
            //如果是Button类型，那么自动清除文字
            if (v is Button)
            {
                // Clearing the text and background leaves the view showing only the images set
                // later; view and GUI object are stored in both branches for 获取数据.
                Button btn = (Button)v;
                btn.Text = "";
                btn.SetBackgroundDrawable(null);
                ggui = v;
                gobj = obj;
            }
            else
            {
                v.SetBackgroundDrawable(null);
                ggui = v;
                gobj = obj;
            }
            

        }

        public GuiTouchListener(View v, GUI obj,bool switchtype)
        {

            //如果是Button类型，那么自动清除文字
            if (v is Button)
            {
                Button btn = (Button)v;
                btn.Text = "";
                btn.SetBackgroundDrawable(null);
                ggui = v;
                gobj = obj;
            }
            else
            {
                v.SetBackgroundDrawable(null);
                ggui = v;
                gobj = obj;
            }

            // true makes OnTouch alternate the images on Down instead of following press and
            // release.
            SwitchEnable = switchtype;
            

        }


        /// <summary>
        /// Called from OnTouch when the image it needs is null: loads the GUI object's two images,
        /// scales each to the chosen screen size, then cuts out the rectangle under the view. The
        /// view must be laid out by then.
        /// </summary>
        public void 获取数据()
        {

            View v = ggui;
            GUI obj = gobj;


            int[] location = new int[2];
            v.GetLocationInWindow(location);

            // Throws InvalidCastException unless the GUI implementer is an Activity.
            Activity act = (Activity)obj;


            // The default display's size is the starting point; the static overrides below replace
            // it in order, with G区域 winning over G宽度 and G高度.
            int myScreenW = act.WindowManager.DefaultDisplay.Width;
            int myScreenH = act.WindowManager.DefaultDisplay.Height;
            int statusHeight = 0;

            if (G宽度 != 0)
            {
                myScreenW = G宽度;
            }
            if (G高度 != 0)
            {
                myScreenH = G高度;
            }
            if (G区域 != null)
            {

                // The area's Top is subtracted from the view's window Y below, so the cut is
                // measured from the area's top edge; Abs keeps the size positive if the rect is
                // stored inverted.
                statusHeight = G区域.Top;
                myScreenW = System.Math.Abs(G区域.Width());
                myScreenH = System.Math.Abs(G区域.Height());
            }




           
            
            Bitmap bitmap = BitmapEx.ReadBitmapEx(act,obj.Draw1);

            Bitmap bitmap2 = BitmapEx.ReadBitmapEx(act,obj.Draw2);
            bitmap = Bitmap.CreateScaledBitmap(bitmap, myScreenW, myScreenH, false);
            // Scaling to the target size makes image pixels line up with window pixels. Example:
            // G区域 = Rect(0, 50, 1080, 1920) scales both to 1080x1870, and a 200x80 view at window
            // (100, 250) gets the piece starting at (100, 200).
            bitmap2 = Bitmap.CreateScaledBitmap(bitmap2, myScreenW, myScreenH, false);


            //切掉图片不需要的部分,使背景保持一直
            Bitmap thumb = Bitmap.CreateBitmap(bitmap, location[0], -statusHeight + location[1], v.Width, v.Height, null, false);
            // CreateBitmap throws if the view has zero size or its shifted rectangle falls outside
            // the scaled image.
            Bitmap thumb2 = Bitmap.CreateBitmap(bitmap2, location[0], -statusHeight + location[1], v.Width, v.Height, null, false);


            bk1 = new BitmapDrawable(thumb);

            bk2 = new BitmapDrawable(thumb2);


            // Runs once per listener, right after the two full-size bitmaps stop being used.
            System.GC.Collect();


        }

        

        /// <summary>
        /// Cuts from the given bitmaps without scaling, like the resource-id constructor; the
        /// bitmaps must cover the view's rectangle in window coordinates.
        /// </summary>
        public GuiTouchListener(View v ,Bitmap v1,Bitmap v2 ,bool f)
        {
            int[] location = new int[2];
            v.GetLocationInWindow(location);


            Bitmap bitmap = v1;

            Bitmap bitmap2 = v2;


            Bitmap thumb = Bitmap.CreateBitmap(bitmap, location[0], location[1], v.Width, v.Height, null, false);
            Bitmap thumb2 = Bitmap.CreateBitmap(bitmap2, location[0], location[1], v.Width, v.Height, null, false);

            


            bk1 = new BitmapDrawable(thumb);

            bk2 = new BitmapDrawable(thumb2);

        }


		/// <summary>
		/// In normal mode Down shows bk2 and Up shows bk1; other actions, such as Move or Cancel,
		/// leave the background as it is.
		/// </summary>
		public bool OnTouch(View v, MotionEvent e)
		{
            Context context = v.Context;

            if (SwitchEnable == false)
            {
                switch (e.Action)
                {

                    case MotionEventActions.Up:

                        if (bk1 == null)
                        {
                           

                            获取数据();
                           
                        }
                        v.SetBackgroundDrawable(this.bk1);

                        break;
                    case MotionEventActions.Down:

                        if (bk2==null)
                        {
                           
                            获取数据();
                            

                        }
                        v.SetBackgroundDrawable(this.bk2);
                        break;




                }
            }
            else
            {
                switch (e.Action)
                {

                    case MotionEventActions.Down:


                        // Down shows bk1 when the tag is true and bk2 when it is false, then flips
                        // the tag, so successive presses alternate; a tag that is null or not a
                        // boolean makes the cast throw.
                        if ((bool)v.Tag)
                        {
                            if (bk1 == null)
                            {
                                

                                获取数据();
                                
                            }
                            v.SetBackgroundDrawable(this.bk1);
                        }
                        else
                        {
                            if (bk2 == null)
                            {
                              

                                获取数据();
                               


                            }
                            v.SetBackgroundDrawable(this.bk2);
                        }

                        v.Tag = !(bool)v.Tag;

                        break;
                    // Up changes nothing in switch mode, so the image chosen on Down stays.
                    case MotionEventActions.Up:





                        break;


                }
            }
			// Not consuming the event lets the view's own handling, such as click listeners, run.
			// For a view that is not clickable nothing then consumes Down, so later Up events do
			// not reach this listener.
			return false;
			
		}





	}





	public class WebViewHelp
	{



		/// <summary>
		/// WebView Settings.
		/// </summary>
		/// <param name="view">View.</param>
		/// <param name="ct">Ct.</param>
		public static void Set(Context ct,WebView view)
		{
			// ct must be an Activity, as the display metrics are read through its window manager.
			// Settings are applied in order, so where a property is set more than once the last
			// value holds.
			WebSettings webSettings = view.Settings;

			webSettings.JavaScriptEnabled = true;
			webSettings.JavaScriptEnabled = true;  
			webSettings.JavaScriptCanOpenWindowsAutomatically = true;
			webSettings.UseWideViewPort = true;//设置此属性，可任意比例缩放。 


			webSettings.SetLayoutAlgorithm(WebSettings.LayoutAlgorithm.SingleColumn);    
			webSettings.JavaScriptEnabled = true;  
			webSettings.AllowFileAccess = true;  
			webSettings.BuiltInZoomControls = true;     
			webSettings.SetSupportZoom(true);   
			webSettings.LoadWithOverviewMode =  true;     
			DisplayMetrics metrics = new DisplayMetrics ();   
			( (Activity)ct).WindowManager.DefaultDisplay .GetMetrics(metrics);     
			// Densities 120, 160, 240 and 320 map to Close, Medium, Far and Far; any other value,
			// such as 480, falls through to Medium.
			int mDensity = (int)metrics.DensityDpi;  

			if (mDensity == 240) {   
				webSettings.DefaultZoom = WebSettings.ZoomDensity.Far;   
			}   
			else if (mDensity == 160)   
			{   
				webSettings.DefaultZoom = WebSettings.ZoomDensity.Medium;   
			}  
			else if(mDensity == 120)    
			{  
				webSettings.DefaultZoom = WebSettings.ZoomDensity.Close; 
			}  
			else if(mDensity == 320)   
			{  
				webSettings.DefaultZoom = WebSettings.ZoomDensity.Far;   
			}  
			else if(mDensity == 240)  
			{    
				webSettings.DefaultZoom = WebSettings.ZoomDensity.Far;  
			}    
			else   
			{    
				webSettings.DefaultZoom = WebSettings.ZoomDensity.Medium;   
			}   
			// This later call replaces the SingleColumn setting above, so NarrowColumns is the
			// layout in effect.
			webSettings.SetLayoutAlgorithm(WebSettings.LayoutAlgorithm.NarrowColumns);    





		}

	}
}
