/*
 * Calls the OBVATRA GUI, file and file-manager helpers directly, using the login screen of a
 * freshly booted app as their context. Results are read from the host's record of outgoing
 * intents, from the current screen, from views' backgrounds and tags, and from a temporary folder
 * tree.
 */
using System.IO;
using System.Linq;
using Android;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Com.cn.TormeNex;
using OBVATRA;
using Xunit;

namespace ComcnTormeNex.Tests
{
    /// <summary>002 as a library: the calls its callers make, on a screen of the app.</summary>
    public class LibraryTests
    {
        /// <summary>
        /// Any screen can serve as the context, so the login screen right after boot is used.
        /// </summary>
        static Android.App.Activity Screen()
        {
            App.BootToLogin();
            return Host.Current;
        }

        [Fact]
        public void GuiInfoOpensViewsAndRecyclesBitmaps()
        {
            var a = Screen();
            GuiInfo.URL(a, "https://example.invalid/");
            // The view intent goes out asynchronously, so the host is run until idle before the
            // last outgoing intent is read.
            Host.RunUntilIdle();
            Assert.Equal(Android.Content.Intent.ActionView, Host.Outside.Last().Action);
            // The activity is named by its full class name, and the host must settle before it
            // becomes current.
            GuiInfo.ShowView(a, Java.Lang.Class.ForName("Com.cn.TormeNex.Activity999"));
            Host.RunUntilIdle();
            Assert.IsType<Activity999>(Host.Current);
            var bitmap = BitmapEx.ReadBitmap(a, Com.cn.TormeNex.Resource.Drawable.A010);
            GuiInfo.BitmapSafeRecycle(bitmap);
            Assert.True(bitmap.IsRecycled);
            GuiInfo.DisposeView(Host.Current);
            Assert.Null(Host.Current.FindViewById(Com.cn.TormeNex.Resource.Id.intentbt));
        }

        [Fact]
        public void GuiTouchListenerSwapsTheBackgroundOnDownAndUp()
        {
            var a = Screen();
            var down = new MotionEvent(MotionEventActions.Down, 0, 0);
            var up = new MotionEvent(MotionEventActions.Up, 0, 0);
            var view = Host.Find("linearLayout3");
            var touch = new GuiTouchListener(view, (GUI)a);
            Assert.Null(view.Background);
            // On Down the listener swaps in a pressed background of 480 by 50 and returns false,
            // which leaves the event for other handlers.
            Assert.False(touch.OnTouch(view, down));
            var pressed = (BitmapDrawable)view.Background;
            Assert.Equal((480, 50), (pressed.Bitmap.Width, pressed.Bitmap.Height));
            touch.OnTouch(view, up);
            // On Up, a different drawable replaces the pressed one.
            Assert.NotSame(pressed, view.Background);

            var sw = Host.Find("linearLayout4");
            sw.Tag = true;
            // When the third argument is true, the listener flips the view's bool Tag on each
            // Down: true, then false, then true again.
            var toggle = new GuiTouchListener(sw, (GUI)a, true);
            toggle.OnTouch(sw, down);
            Assert.False((bool)sw.Tag);
            toggle.OnTouch(sw, down);
            Assert.True((bool)sw.Tag);
        }

        [Fact]
        public void FileShowFindsTypesPathsAndOpensFiles()
        {
            var a = Screen();
            Assert.Equal("application/pdf", FileShow.getMIMEType("/sdcard/a.PDF"));
            Assert.Equal("video/x-ms-wmv", FileShow.getMIMEType(new Java.IO.File("/sdcard/a.wmv")));
            Assert.Equal("*/*", FileShow.getMIMEType("/sdcard/a.xyz1"));
            Assert.Equal("/sdcard/b.txt", FileShow.getRealFilePath(a, Android.Net.Uri.Parse("file:///sdcard/b.txt")));
            // Host.Media maps a content URI to a file path; the unmapped image 8 yields null.
            Host.Media["content://media/external/images/media/7"] = "/sdcard/DCIM/7.jpg";
            Assert.Equal("/sdcard/DCIM/7.jpg", FileShow.getRealFilePath(a, Android.Net.Uri.Parse("content://media/external/images/media/7")));
            Assert.Null(FileShow.getRealFilePath(a, Android.Net.Uri.Parse("content://media/external/images/media/8")));

            var path = Path.GetTempFileName();
            // The stream's three bytes end up in the given file.
            FileShow.OpenFile(a, new MemoryStream(new byte[] { 1, 2, 3 }), ".bin", new Java.IO.File(path), false);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            FileShow.OpenFilesEx(a, "/sdcard/a.pdf");
            Host.RunUntilIdle();
            Assert.Equal("application/pdf", Host.Outside.Last().Type);
            FileShow.OpenFile(a, 7, ".pdf", "a.pdf");
            Host.RunUntilIdle();
            // A resource id is opened through an android.resource URI built from the package name
            // and the id.
            Assert.Equal("android.resource://" + a.PackageName + "/7", Host.Outside.Last().Data.ToString());
        }

        [Fact]
        public void FileManagerListsFoldersThenFilesAndGoesUp()
        {
            var a = Screen();
            var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "docs", "b"));
            Directory.CreateDirectory(Path.Combine(root, "docs", "a"));
            File.WriteAllText(Path.Combine(root, "docs", "z.txt"), "");
            File.WriteAllText(Path.Combine(root, "docs", "m.txt"), "");
            var list = new ListView(a);
            var fm = new FileManager(list, root, "/docs");
            // Folders are listed first and then files, each group sorted by name, although they
            // were created out of order.
            Assert.Equal(new[] { "a", "b", "m.txt", "z.txt" }, list.Children.Select(r => ((TextView)r).Text));
            Assert.Equal("/docs", fm.GetFullName(true));
            fm.UP();
            // GetFullName(true) gives the path under root, and false puts root in front; after UP
            // the full path is still root plus /docs.
            Assert.Equal(root + "/docs", fm.GetFullName(false));
            var list2 = new ListView(a);
            new FileManager(list2, root, "/docs", "");
            Assert.Equal(new[] { "a", "b", "m.txt", "z.txt" }, list2.Children.Select(r => ((TextView)r).Text));
        }
    }
}
