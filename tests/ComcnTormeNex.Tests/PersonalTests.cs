/*
 * Drives the app's personal centre end to end against a test server: the balance label, the sound
 * switch, the exit dialog, saving car details, picking and uploading an avatar, the one-megabyte
 * avatar limit, the error picture for an unknown URL, and the bills list. Most tests reach the
 * personal centre through OnPersonalCentre. They then act through Host taps and typing, and check
 * three places: the screen, the server's stored user, and the logged-in copy in UserWeb.g用户信息.
 * Jpeg and Image let the avatar tests build input files and read the size of the bitmap that is
 * shown.
 */
using System.IO;
using System.Linq;
using Android;
using Android.Graphics.Drawables;
using Android.Widget;
using CircularImageViewLibrary;
using Com.cn.TormeNex;
using XamarinSlideSwitch;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class PersonalTests
    {
        /// <summary>
        /// Starts a server whose user has a balance of 100, registers and logs in with the given
        /// phone, then taps into the personal centre. Each test passes its own phone number. The
        /// returned server lets the test read server.Users[0] afterwards.
        /// </summary>
        static Mserver.Server OnPersonalCentre(string phone)
        {
            var server = App.StartServer(App.DataWithBalance("100", phone));
            App.Register(phone, "pw");
            App.Login(phone, "pw");
            Host.Tap("linearLayout6");
            Assert.IsType<Activity400>(Host.Current);
            return server;
        }

        /// <summary>A JPEG with only its header: the size is all that a bitmap here reads.</summary>
        static string Jpeg(int width, int height, int padding = 0)
        {
            var path = Path.GetTempFileName() + ".jpg";
            // Height and width are each stored as two bytes, high byte first, so a width of 96
            // becomes 0 then 96. The byte casts drop any bits above 65535.
            var bytes = new byte[] { 0xFF, 0xD8, 0xFF, 0xC0, 0, 17, 8, (byte)(height >> 8), (byte)height, (byte)(width >> 8), (byte)width, 3, 1, 0x22, 0, 2, 0x11, 1, 3, 0x11, 1 };
            // The padding zero bytes go between the header and the two closing bytes. This makes
            // the file larger without changing the width and height stored in it, which the
            // over-one-megabyte test relies on.
            File.WriteAllBytes(path, bytes.Concat(new byte[padding]).Concat(new byte[] { 0xFF, 0xD9 }).ToArray());
            return path;
        }

        /// <summary>
        /// The `as` cast leaves D null while the view has no BitmapDrawable. The RunUntil checks on
        /// Image(...).D wait on exactly that.
        /// </summary>
        static Bitmap_ Image(string id) { return new Bitmap_(((ImageView)Host.Find(id)).Drawable as BitmapDrawable); }
        /// <summary>
        /// Size dereferences D, so read it only after D is known to be non-null.
        /// </summary>
        record Bitmap_(BitmapDrawable D) { public (int, int) Size => (D.Bitmap.Width, D.Bitmap.Height); }

        [Fact]
        public void PersonalCentreShowsTheBalanceSwitchesSoundAndExits()
        {
            var server = OnPersonalCentre("13300000001");
            Assert.Equal("余额:100元", App.Text("textView2"));
            var sw = (SlideSwitch)Host.Find("slideSwitch1");
            Assert.True(sw.IsOpen);
            Host.Tap("slideSwitch1");
            // The test waits for the server's record to change and then checks that the local user
            // copy changed as well.
            Assert.True(Host.RunUntil(() => server.Users[0].isSound == 0));
            Assert.Equal(0, UserWeb.g用户信息.isSound);
            Host.Tap("T_EXIT");
            Assert.Equal("是否退出？", App.Dialog.Title);
            Host.Press("确定");
            // Confirming the exit dialog leaves no activity on the host stack.
            Assert.Empty(Host.Stack);
        }

        [Fact]
        public void ProfileSavesTheCarData()
        {
            var server = OnPersonalCentre("13300000002");
            Host.Tap("T_Pay");
            Host.Type("editText1", "京A12345");
            Host.Type("editText5", "X");
            Host.Tap("T_Save");
            Assert.True(App.Toasted("更新用户详细信息成功！"));
            // The colour was never typed, so the test expects the value the form already held to
            // be saved alongside the typed plate and model.
            Assert.Equal(("京A12345", "红色", "X"), (server.Users[0].carNum, server.Users[0].carColor, server.Users[0].carModel));
            Assert.Equal("京A12345", UserWeb.g用户信息.carNum);
        }

        [Fact]
        public void AvatarIsPickedUploadedAndShown()
        {
            var server = OnPersonalCentre("13300000003");
            Host.Tap("T_Pay");
            Host.Tap("imageView1");
            Host.Tap("T_Photo");
            Assert.Equal("android.intent.action.PICK", Host.Outside.Last().Action);
            var jpeg = Jpeg(96, 64);
            // The photo button sends a PICK intent outward, and Host.Pick answers it with the
            // generated 96 by 64 file.
            Host.Pick(jpeg);
            Assert.IsType<Activity410>(Host.Current);
            Assert.True(Host.RunUntil(() => ((ImageView)Host.Find("imageView1")).Drawable != null), "no preview");
            Host.Tap("T_Save");
            Assert.True(App.Toasted("更新用户详细信息成功！"));
            var head = server.Users[0].head;
            // The server keeps uploaded bytes under the URL it stored in head, so comparing whole
            // files shows the exact file was sent.
            Assert.Equal(File.ReadAllBytes(jpeg), server.Pictures[head.photoUrl]);
            Assert.Equal(head.photoUrl, UserWeb.g用户信息.head.photoUrl);
            Host.Tap("T_Back");
            Host.Press("取消");
            Assert.IsType<Activity400>(Host.Current);
            Assert.True(Host.RunUntil(() => Image("imageView1").D != null));
            // The shown avatar is 300 by 300 even though the picked file is 96 by 64.
            Assert.Equal((300, 300), Image("imageView1").Size);
        }

        [Fact]
        public void AvatarOverOneMegabyteIsRefused()
        {
            var server = OnPersonalCentre("13300000004");
            Host.Tap("T_Pay");
            Host.Tap("imageView1");
            Host.Tap("T_Local");
            Assert.Equal("android.media.action.IMAGE_CAPTURE", Host.Outside.Last().Action);
            // One megabyte of padding plus the header puts the file over the limit. Saving is
            // refused with the toast and no head is stored on the server.
            Host.Pick(Jpeg(96, 64, 1024 * 1024));
            Host.Tap("T_Save");
            Assert.Contains("头像图片文件必须小于1M,请重新选择！", Host.Toasts);
            Assert.Null(server.Users[0].head);
        }

        [Fact]
        public void UnknownPictureGivesTheErrorDrawable()
        {
            var server = App.StartServer();
            App.Register("13300000005", "pw");
            // The head is set on the server before login, so the personal centre loads a picture
            // URL the server has no bytes for.
            server.Users[0].head = new Mserver.PicInfo { photoUrl = "missing.png" };
            App.Login("13300000005", "pw");
            Host.Tap("linearLayout6");
            Assert.True(Host.RunUntil(() => Image("imageView1").D != null));
            // A 1 by 1 bitmap marks the error drawable, as opposed to the 300 by 300 bitmap of a
            // loaded avatar.
            Assert.Equal((1, 1), Image("imageView1").Size);
        }

        [Fact]
        public void BillsListAParkingUnderAllAndPayments()
        {
            var server = OnPersonalCentre("13300000006");
            // The parking is published straight through the server call rather than through the
            // app's screens.
            App.Call("publishTingChe.do?id=1&minute=60&status=1&poweiCode=203&carType=0");
            Host.Tap("T_Mall");
            var list = (ListView)Host.Find("opera_滚动列表控件");
            Assert.True(Host.RunUntil(() => list.ChildCount == 1), "the parking is not listed");
            Assert.Equal("-20", list.GetChildAt(0).FindViewById<TextView>(Com.cn.TormeNex.Resource.Id.opera_水费).Text);
            // The footer total shows the same amount as the row, formatted to two decimals.
            Assert.Equal("合计：-20.00", App.Text("opera_顶部底部文字控件_文字123"));
            // The 充值 tab hides the parking row, and the 水费 tab brings it back.
            Host.Tap("opera_充值");
            Assert.True(Host.RunUntil(() => list.ChildCount == 0));
            Host.Tap("opera_水费");
            Assert.True(Host.RunUntil(() => list.ChildCount == 1));
        }
    }
}
