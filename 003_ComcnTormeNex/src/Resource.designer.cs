#pragma warning disable 1591

namespace Com.cn.TormeNex
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
public class Resource {
    
    static Resource() {
        global::Android.Runtime.ResourceIdManager.UpdateIdValues();
    }
    
    public static void UpdateIdValues() {
        global::CircularImageViewLibrary.Resource.String.library_name = global::Com.cn.TormeNex.Resource.String.library_name;
        global::IJavaObjectEx.Resource.String.library_name = global::Com.cn.TormeNex.Resource.String.library_name;
        global::XamarinSlideSwitch.Resource.Attribute.isOpen = global::Com.cn.TormeNex.Resource.Attribute.isOpen;
        global::XamarinSlideSwitch.Resource.Attribute.shape = global::Com.cn.TormeNex.Resource.Attribute.shape;
        global::XamarinSlideSwitch.Resource.Attribute.themeColor = global::Com.cn.TormeNex.Resource.Attribute.themeColor;
        global::XamarinSlideSwitch.Resource.Id.circle = global::Com.cn.TormeNex.Resource.Id.circle;
        global::XamarinSlideSwitch.Resource.Id.rect = global::Com.cn.TormeNex.Resource.Id.rect;
        global::XamarinSlideSwitch.Resource.String.ApplicationName = global::Com.cn.TormeNex.Resource.String.ApplicationName;
        global::XamarinSlideSwitch.Resource.String.Hello = global::Com.cn.TormeNex.Resource.String.Hello;
        global::XamarinSlideSwitch.Resource.Styleable.slideswitch = global::Com.cn.TormeNex.Resource.Styleable.slideswitch;
        global::XamarinSlideSwitch.Resource.Styleable.slideswitch_isOpen = global::Com.cn.TormeNex.Resource.Styleable.slideswitch_isOpen;
        global::XamarinSlideSwitch.Resource.Styleable.slideswitch_shape = global::Com.cn.TormeNex.Resource.Styleable.slideswitch_shape;
        global::XamarinSlideSwitch.Resource.Styleable.slideswitch_themeColor = global::Com.cn.TormeNex.Resource.Styleable.slideswitch_themeColor;
        global::OBVATRA.Resource.Id.Button1 = global::Com.cn.TormeNex.Resource.Id.Button1;
        global::OBVATRA.Resource.Id.Button2 = global::Com.cn.TormeNex.Resource.Id.Button2;
        global::OBVATRA.Resource.Id.Button3 = global::Com.cn.TormeNex.Resource.Id.Button3;
        global::OBVATRA.Resource.Id.linearLayout1 = global::Com.cn.TormeNex.Resource.Id.linearLayout1;
        global::OBVATRA.Resource.Layout.layout_dialogPoto = global::Com.cn.TormeNex.Resource.Layout.layout_dialogPoto;
        global::OBVATRA.Resource.Layout.layoutNull = global::Com.cn.TormeNex.Resource.Layout.layoutNull;
        global::OBVATRA.Resource.String.ApplicationName = global::Com.cn.TormeNex.Resource.String.ApplicationName;
        global::OBVATRA.Resource.String.Hello = global::Com.cn.TormeNex.Resource.String.Hello;
    }
    
    public class Attribute {
        static Attribute() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Attribute() {
        }
        
        // aapt resource value: 0x7f010001
        public const int isOpen = 2130771969;

        // aapt resource value: 0x7f010002
        public const int shape = 2130771970;

        // aapt resource value: 0x7f010000
        public const int themeColor = 2130771968;
    }
    
    public class Color {
        static Color() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Color() {
        }
        
        // aapt resource value: 0x7f070000
        public const int translucent_background = 2131165184;
        
        // aapt resource value: 0x7f070001
        public const int translucent_backgroundALL = 2131165185;
    }
    
    public class Drawable {

        static Drawable() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Drawable() {
        }
        
        // aapt resource value: 0x7f020000
        public const int A000 = 2130837504;        

        // aapt resource value: 0x7f020001
        public const int A010 = 2130837505;
        
        // aapt resource value: 0x7f020002
        public const int A011 = 2130837506;
        
        // aapt resource value: 0x7f020003
        public const int A012 = 2130837507;
        
        // aapt resource value: 0x7f020004
        public const int A100 = 2130837508;
        
        // aapt resource value: 0x7f020005
        public const int A110 = 2130837509;
        
        // aapt resource value: 0x7f020006
        public const int A111 = 2130837510;
        
        // aapt resource value: 0x7f020007
        public const int A112 = 2130837511;
        
        // aapt resource value: 0x7f020008
        public const int A120 = 2130837512;
        
        // aapt resource value: 0x7f020009
        public const int A121 = 2130837513;
        
        // aapt resource value: 0x7f02000a
        public const int A122 = 2130837514;
        
        // aapt resource value: 0x7f02000b
        public const int A1221 = 2130837515;
        
        // aapt resource value: 0x7f02000c
        public const int A123 = 2130837516;
        
        // aapt resource value: 0x7f02000d
        public const int A1231 = 2130837517;
        
        // aapt resource value: 0x7f02000e
        public const int A1232 = 2130837518;
        
        // aapt resource value: 0x7f02000f
        public const int A1233 = 2130837519;
        
        // aapt resource value: 0x7f020010
        public const int A125 = 2130837520;
        
        // aapt resource value: 0x7f020011
        public const int A126 = 2130837521;
        
        // aapt resource value: 0x7f020012
        public const int A127 = 2130837522;
        
        // aapt resource value: 0x7f020013
        public const int A130 = 2130837523;
        
        // aapt resource value: 0x7f020014
        public const int A131 = 2130837524;
        
        // aapt resource value: 0x7f020015
        public const int A132 = 2130837525;
        
        // aapt resource value: 0x7f020016
        public const int A133 = 2130837526;
        
        // aapt resource value: 0x7f020017
        public const int A140 = 2130837527;
        
        // aapt resource value: 0x7f020018
        public const int A1401 = 2130837528;
        
        // aapt resource value: 0x7f020019
        public const int A140B = 2130837529;
        
        // aapt resource value: 0x7f02001a
        public const int A141 = 2130837530;
        
        // aapt resource value: 0x7f02001b
        public const int A200 = 2130837531;
        
        // aapt resource value: 0x7f02001c
        public const int A300 = 2130837532;
        
        // aapt resource value: 0x7f02001d
        public const int A310 = 2130837533;
        
        // aapt resource value: 0x7f02001e
        public const int A320 = 2130837534;
        
        // aapt resource value: 0x7f02001f
        public const int A330 = 2130837535;
        
        // aapt resource value: 0x7f020020
        public const int A331 = 2130837536;
        
        // aapt resource value: 0x7f020021
        public const int A340 = 2130837537;
        
        // aapt resource value: 0x7f020022
        public const int A341 = 2130837538;
        
        // aapt resource value: 0x7f020023
        public const int A350 = 2130837539;
        
        // aapt resource value: 0x7f020024
        public const int A351 = 2130837540;
        
        // aapt resource value: 0x7f020025
        public const int A351B = 2130837541;
        
        // aapt resource value: 0x7f020026
        public const int A360 = 2130837542;
        
        // aapt resource value: 0x7f020027
        public const int A400 = 2130837543;
        
        // aapt resource value: 0x7f020028
        public const int A410 = 2130837544;
        
        // aapt resource value: 0x7f020029
        public const int A411 = 2130837545;
        
        // aapt resource value: 0x7f02002a
        public const int A420 = 2130837546;
        
        // aapt resource value: 0x7f02002b
        public const int A421 = 2130837547;
        
        // aapt resource value: 0x7f02002c
        public const int A4211 = 2130837548;
        
        // aapt resource value: 0x7f02002d
        public const int A422 = 2130837549;
        
        // aapt resource value: 0x7f02002e
        public const int A430 = 2130837550;
        
        // aapt resource value: 0x7f02002f
        public const int A431 = 2130837551;
        
        // aapt resource value: 0x7f020030
        public const int A432 = 2130837552;
        
        // aapt resource value: 0x7f020031
        public const int A440 = 2130837553;
        
        // aapt resource value: 0x7f020032
        public const int A441 = 2130837554;
        
        // aapt resource value: 0x7f020033
        public const int A442 = 2130837555;
        
        // aapt resource value: 0x7f020034
        public const int A450 = 2130837556;
        
        // aapt resource value: 0x7f020035
        public const int A460 = 2130837557;
        
        // aapt resource value: 0x7f020036
        public const int A461 = 2130837558;
        
        // aapt resource value: 0x7f020037
        public const int A462 = 2130837559;
        
        // aapt resource value: 0x7f020038
        public const int A500 = 2130837560;
        
        // aapt resource value: 0x7f020039
        public const int D000 = 2130837561;
        
        // aapt resource value: 0x7f02003a
        public const int D010 = 2130837562;
        
        // aapt resource value: 0x7f02003b
        public const int D011 = 2130837563;
        
        // aapt resource value: 0x7f02003c
        public const int D012 = 2130837564;
        
        // aapt resource value: 0x7f02003d
        public const int D100 = 2130837565;
        
        // aapt resource value: 0x7f02003e
        public const int D110 = 2130837566;
        
        // aapt resource value: 0x7f02003f
        public const int D111 = 2130837567;
        
        // aapt resource value: 0x7f020040
        public const int D112 = 2130837568;
        
        // aapt resource value: 0x7f020041
        public const int D121 = 2130837569;
        
        // aapt resource value: 0x7f020042
        public const int D122 = 2130837570;
        
        // aapt resource value: 0x7f020043
        public const int D1221 = 2130837571;
        
        // aapt resource value: 0x7f020044
        public const int D125 = 2130837572;
        
        // aapt resource value: 0x7f020045
        public const int D126 = 2130837573;
        
        // aapt resource value: 0x7f020046
        public const int D132 = 2130837574;
        
        // aapt resource value: 0x7f020047
        public const int D310 = 2130837575;
        
        // aapt resource value: 0x7f020048
        public const int D330 = 2130837576;
        
        // aapt resource value: 0x7f020049
        public const int D341 = 2130837577;
        
        // aapt resource value: 0x7f02004a
        public const int D360 = 2130837578;
        
        // aapt resource value: 0x7f02004b
        public const int D421 = 2130837579;
        
        // aapt resource value: 0x7f02004c
        public const int D422 = 2130837580;
        
        // aapt resource value: 0x7f02004d
        public const int D460 = 2130837581;
        
        // aapt resource value: 0x7f02004e
        public const int D462 = 2130837582;
        
        // aapt resource value: 0x7f02004f
        public const int icon = 2130837583;

        // aapt resource value: 0x7f020050
        public const int icon_en = 2130837584;
        
        // aapt resource value: 0x7f020051
        public const int MyRadiobutton1 = 2130837585;
        
        // aapt resource value: 0x7f020052
        public const int Photom = 2130837586;
        
        // aapt resource value: 0x7f020053
        public const int S1 = 2130837587;
        
        // aapt resource value: 0x7f020054
        public const int S2 = 2130837588;

        // aapt resource value: 0x7f020055
        public const int Consumption = 2130837589;

        // aapt resource value: 0x7f020056
        public const int WelGUI1 = 2130837590;

        // aapt resource value: 0x7f020057
        public const int addhead = 2130837591;

        // aapt resource value: 0x7f020058
        public const int banner1 = 2130837592;

        // aapt resource value: 0x7f020059
        public const int banner2 = 2130837593;

        // aapt resource value: 0x7f02005a
        public const int banner5 = 2130837594;

        // aapt resource value: 0x7f02005b
        public const int bg = 2130837595;

        // aapt resource value: 0x7f02005c
        public const int bg1 = 2130837596;

        // aapt resource value: 0x7f02005d
        public const int bg2 = 2130837597;

        // aapt resource value: 0x7f02005e
        public const int bgmj = 2130837598;

        // aapt resource value: 0x7f02005f
        public const int bgmj1 = 2130837599;

        // aapt resource value: 0x7f020060
        public const int bgmj2 = 2130837600;

        // aapt resource value: 0x7f020061
        public const int card_icon = 2130837601;

        // aapt resource value: 0x7f020062
        public const int com_cn_TormeNex_28 = 2130837602;

        // aapt resource value: 0x7f020063
        public const int com_cn_TormeNex_46 = 2130837603;

        // aapt resource value: 0x7f020064
        public const int com_cn_TormeNex_47 = 2130837604;

        // aapt resource value: 0x7f020065
        public const int com_cn_TormeNex_48 = 2130837605;

        // aapt resource value: 0x7f020066
        public const int com_cn_TormeNex_50 = 2130837606;

        // aapt resource value: 0x7f020067
        public const int com_cn_TormeNex_77 = 2130837607;

        // aapt resource value: 0x7f020068
        public const int com_cn_TormeNex_95 = 2130837608;

        // aapt resource value: 0x7f020069
        public const int cxbg = 2130837609;

        // aapt resource value: 0x7f02006a
        public const int history_icon = 2130837610;

        // aapt resource value: 0x7f02006b
        public const int list4 = 2130837611;

        // aapt resource value: 0x7f02006c
        public const int logo = 2130837612;

        // aapt resource value: 0x7f02006d
        public const int m_bg = 2130837613;

        // aapt resource value: 0x7f02006e
        public const int main = 2130837614;

        // aapt resource value: 0x7f02006f
        public const int membership = 2130837615;

        // aapt resource value: 0x7f020070
        public const int new3 = 2130837616;

        // aapt resource value: 0x7f020071
        public const int new5 = 2130837617;

        // aapt resource value: 0x7f020072
        public const int new6 = 2130837618;

        // aapt resource value: 0x7f020073
        public const int p1 = 2130837619;

        // aapt resource value: 0x7f020074
        public const int p2 = 2130837620;

        // aapt resource value: 0x7f020075
        public const int pay = 2130837621;

        // aapt resource value: 0x7f020076
        public const int pic_upload = 2130837622;

        // aapt resource value: 0x7f020077
        public const int pic_uploaded = 2130837623;

        // aapt resource value: 0x7f020078
        public const int s002 = 2130837624;

        // aapt resource value: 0x7f020079
        public const int star = 2130837625;

        // aapt resource value: 0x7f02007a
        public const int star1 = 2130837626;

        // aapt resource value: 0x7f02007b
        public const int t1 = 2130837627;

        // aapt resource value: 0x7f02007c
        public const int t1_left = 2130837628;

        // aapt resource value: 0x7f02007d
        public const int t2 = 2130837629;

        // aapt resource value: 0x7f02007e
        public const int t5 = 2130837630;

        // aapt resource value: 0x7f02007f
        public const int t6 = 2130837631;

        // aapt resource value: 0x7f020080
        public const int user = 2130837632;

        // aapt resource value: 0x7f020081
        public const int 列表背景 = 2130837633;

        // aapt resource value: 0x7f020082
        public const int 哈尔滨 = 2130837634;

        // aapt resource value: 0x7f020083
        public const int 图标 = 2130837635;

        // aapt resource value: 0x7f020084
        public const int 弹出按钮1 = 2130837636;

        // aapt resource value: 0x7f020085
        public const int 按钮2 = 2130837637;

        // aapt resource value: 0x7f020086
        public const int 滑块 = 2130837638;

        // aapt resource value: 0x7f020087
        public const int 相机 = 2130837639;

        // aapt resource value: 0x7f020088
        public const int 相机2 = 2130837640;

        // aapt resource value: 0x7f020089
        public const int 背景 = 2130837641;

        // aapt resource value: 0x7f02008a
        public const int 背景2 = 2130837642;

        // aapt resource value: 0x7f02008b
        public const int 背景3 = 2130837643;

        // aapt resource value: 0x7f02008c
        public const int 调出填 = 2130837644;

        // aapt resource value: 0x7f02008d
        public const int 车位查询_bg = 2130837645;

        // aapt resource value: 0x7f02008e
        public const int 车票1 = 2130837646;

        // aapt resource value: 0x7f02008f
        public const int 车票_bg = 2130837647;

        // aapt resource value: 0x7f020090
        public const int 返回 = 2130837648;

        // aapt resource value: 0x7f020091
        public const int 通用背景 = 2130837649;

        // aapt resource value: 0x7f020092
        public const int 顶部背景条 = 2130837650;

        // aapt resource value: 0x7f020093
        public const int 首页提示背景 = 2130837651;
    }
    
    public class Id {
        static Id() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Id() {
        }

        // aapt resource value: 0x7f050041
        public const int Button1 = 2131034177;
        
        // aapt resource value: 0x7f050042
        public const int Button2 = 2131034178;
        
        // aapt resource value: 0x7f050043
        public const int Button3 = 2131034179;
        
        // aapt resource value: 0x7f05003e
        public const int CircularImageView1 = 2131034174;
        
        // aapt resource value: 0x7f050044
        public const int MyButton = 2131034180;
        
        // aapt resource value: 0x7f050002
        public const int bmapView = 2131034114;
        
        // aapt resource value: 0x7f050008
        public const int button = 2131034120;
        
        // aapt resource value: 0x7f050006
        public const int button1 = 2131034118;
        
        // aapt resource value: 0x7f050001
        public const int circle = 2131034113;
        
        // aapt resource value: 0x7f050005
        public const int customicon = 2131034117;
        
        // aapt resource value: 0x7f050004
        public const int defaulticon = 2131034116;
        
        // aapt resource value: 0x7f05000e
        public const int editText1 = 2131034126;
        
        // aapt resource value: 0x7f050011
        public const int editText2 = 2131034129;
        
        // aapt resource value: 0x7f05001b
        public const int editText3 = 2131034139;
        
        // aapt resource value: 0x7f05001a
        public const int EditText4 = 2131034138;
        
        // aapt resource value: 0x7f050031
        public const int imageView1 = 2131034161;
        
        // aapt resource value: 0x7f05003f
        public const int led1 = 2131034175;
        
        // aapt resource value: 0x7f050009
        public const int linearLayout1 = 2131034121;
        
        // aapt resource value: 0x7f05000d
        public const int linearLayout10 = 2131034125;
        
        // aapt resource value: 0x7f05000f
        public const int linearLayout11 = 2131034127;
        
        // aapt resource value: 0x7f050013
        public const int linearLayout12 = 2131034131;
        
        // aapt resource value: 0x7f050014
        public const int linearLayout13 = 2131034132;
        
        // aapt resource value: 0x7f05003b
        public const int linearLayout14 = 2131034171;
        
        // aapt resource value: 0x7f050036
        public const int linearLayout15 = 2131034166;
        
        // aapt resource value: 0x7f050037
        public const int linearLayout16 = 2131034167;
        
        // aapt resource value: 0x7f050038
        public const int linearLayout17 = 2131034168;
        
        // aapt resource value: 0x7f050039
        public const int linearLayout18 = 2131034169;
        
        // aapt resource value: 0x7f05003a
        public const int linearLayout19 = 2131034170;
        
        // aapt resource value: 0x7f05000a
        public const int linearLayout2 = 2131034122;
        
        // aapt resource value: 0x7f05002e
        public const int linearLayout20 = 2131034158;

        // aapt resource value: 0x7f05002f
        public const int linearLayout21 = 2131034159;

        // aapt resource value: 0x7f05002d
        public const int linearLayout22 = 2131034157;
        
        // aapt resource value: 0x7f050015
        public const int linearLayout3 = 2131034133;
        
        // aapt resource value: 0x7f050016
        public const int linearLayout4 = 2131034134;
        
        // aapt resource value: 0x7f050017
        public const int linearLayout5 = 2131034135;
        
        // aapt resource value: 0x7f05000b
        public const int linearLayout6 = 2131034123;
        
        // aapt resource value: 0x7f050010
        public const int linearLayout7 = 2131034128;
        
        // aapt resource value: 0x7f050012
        public const int linearLayout8 = 2131034130;
        
        // aapt resource value: 0x7f05000c
        public const int linearLayout9 = 2131034124;
        
        // aapt resource value: 0x7f050018
        public const int linearLayout90 = 2131034136;
        
        // aapt resource value: 0x7f050019
        public const int linearLayout91 = 2131034137;
        
        // aapt resource value: 0x7f050020
        public const int linearLayout92 = 2131034144;
        
        // aapt resource value: 0x7f050024
        public const int linearLayout93 = 2131034148;
        
        // aapt resource value: 0x7f05001d
        public const int linearLayout94 = 2131034141;

        // aapt resource value: 0x7f05001e
        public const int linearLayout95 = 2131034142;

        // aapt resource value: 0x7f050030
        public const int linearLayout96 = 2131034160;

        // aapt resource value: 0x7f050034
        public const int linearLayout97 = 2131034164;

        // aapt resource value: 0x7f050040
        public const int linearLayout98 = 2131034176;

        // aapt resource value: 0x7f050029
        public const int linearLayout99 = 2131034153;
        
        // aapt resource value: 0x7f05002a
        public const int listView1 = 2131034154;
        
        // aapt resource value: 0x7f05002b
        public const int listView2 = 2131034155;
        
        // aapt resource value: 0x7f050035
        public const int listView3 = 2131034165;
        
        // aapt resource value: 0x7f050007
        public const int navi_info = 2131034119;
        
        // aapt resource value: 0x7f050023
        public const int radioButton1 = 2131034147;
        
        // aapt resource value: 0x7f050022
        public const int radioButton2 = 2131034146;
        
        // aapt resource value: 0x7f050003
        public const int radioGroup = 2131034115;
        
        // aapt resource value: 0x7f050000
        public const int rect = 2131034112;
        
        // aapt resource value: 0x7f050032
        public const int scrollView1 = 2131034162;
        
        // aapt resource value: 0x7f05002c
        public const int textView1 = 2131034156;
        
        // aapt resource value: 0x7f050025
        public const int textView10 = 2131034149;
        
        // aapt resource value: 0x7f050026
        public const int textView11 = 2131034150;
        
        // aapt resource value: 0x7f050027
        public const int textView2 = 2131034151;
        
        // aapt resource value: 0x7f050028
        public const int textView3 = 2131034152;
        
        // aapt resource value: 0x7f05001f
        public const int textView4 = 2131034143;
        
        // aapt resource value: 0x7f050021
        public const int textView5 = 2131034145;
        
        // aapt resource value: 0x7f05003c
        public const int textView6 = 2131034172;
        
        // aapt resource value: 0x7f05003d
        public const int textView7 = 2131034173;
        
        // aapt resource value: 0x7f05001c
        public const int textView9 = 2131034140;
        
        // aapt resource value: 0x7f050033
        public const int webview1 = 2131034163;

        // aapt resource value: 0x7f050045
        public const int EditText1 = 2131034181;

        // aapt resource value: 0x7f050046
        public const int EditText2 = 2131034182;

        // aapt resource value: 0x7f050047
        public const int EditText3 = 2131034183;

        // aapt resource value: 0x7f050048
        public const int Label10 = 2131034184;

        // aapt resource value: 0x7f050049
        public const int Label2 = 2131034185;

        // aapt resource value: 0x7f05004a
        public const int Label3 = 2131034186;

        // aapt resource value: 0x7f05004b
        public const int Label4 = 2131034187;

        // aapt resource value: 0x7f05004c
        public const int Label9 = 2131034188;

        // aapt resource value: 0x7f05004d
        public const int LinearLayout1 = 2131034189;

        // aapt resource value: 0x7f05004e
        public const int LinearLayout2 = 2131034190;

        // aapt resource value: 0x7f05004f
        public const int LinearLayout3 = 2131034191;

        // aapt resource value: 0x7f050050
        public const int LinearLayout3456 = 2131034192;

        // aapt resource value: 0x7f050051
        public const int LinearLayout4 = 2131034193;

        // aapt resource value: 0x7f050052
        public const int LinearLayout5 = 2131034194;

        // aapt resource value: 0x7f050053
        public const int LinearLayoutx = 2131034195;

        // aapt resource value: 0x7f050054
        public const int ListView = 2131034196;

        // aapt resource value: 0x7f050055
        public const int ListView1 = 2131034197;

        // aapt resource value: 0x7f050056
        public const int T_Back = 2131034198;

        // aapt resource value: 0x7f050057
        public const int T_Cancel = 2131034199;

        // aapt resource value: 0x7f050058
        public const int T_Coupon = 2131034200;

        // aapt resource value: 0x7f050059
        public const int T_EXIT = 2131034201;

        // aapt resource value: 0x7f05005a
        public const int T_Local = 2131034202;

        // aapt resource value: 0x7f05005b
        public const int T_Mall = 2131034203;

        // aapt resource value: 0x7f05005c
        public const int T_Order = 2131034204;

        // aapt resource value: 0x7f05005d
        public const int T_Pay = 2131034205;

        // aapt resource value: 0x7f05005e
        public const int T_Person = 2131034206;

        // aapt resource value: 0x7f05005f
        public const int T_Photo = 2131034207;

        // aapt resource value: 0x7f050060
        public const int T_Privilege = 2131034208;

        // aapt resource value: 0x7f050061
        public const int T_QRCODE = 2131034209;

        // aapt resource value: 0x7f050062
        public const int T_QuickPay = 2131034210;

        // aapt resource value: 0x7f050063
        public const int T_Recharge = 2131034211;

        // aapt resource value: 0x7f050064
        public const int T_Recharge2 = 2131034212;

        // aapt resource value: 0x7f050065
        public const int T_Save = 2131034213;

        // aapt resource value: 0x7f050066
        public const int T_Store = 2131034214;

        // aapt resource value: 0x7f050067
        public const int TextView1 = 2131034215;

        // aapt resource value: 0x7f050068
        public const int TextView9 = 2131034216;

        // aapt resource value: 0x7f050069
        public const int advancedMedical = 2131034217;

        // aapt resource value: 0x7f05006a
        public const int back = 2131034218;

        // aapt resource value: 0x7f05006b
        public const int btn1 = 2131034219;

        // aapt resource value: 0x7f05006c
        public const int btnNo = 2131034220;

        // aapt resource value: 0x7f05006d
        public const int btnOK = 2131034221;

        // aapt resource value: 0x7f05006e
        public const int btnTitleBack = 2131034222;

        // aapt resource value: 0x7f05006f
        public const int btnTitleBack2 = 2131034223;

        // aapt resource value: 0x7f050070
        public const int btnTitleRight = 2131034224;

        // aapt resource value: 0x7f050071
        public const int btnTitleRight2 = 2131034225;

        // aapt resource value: 0x7f050072
        public const int button_取消 = 2131034226;

        // aapt resource value: 0x7f050073
        public const int button_相册照片 = 2131034227;

        // aapt resource value: 0x7f050074
        public const int button_相机照片 = 2131034228;

        // aapt resource value: 0x7f050075
        public const int department = 2131034229;

        // aapt resource value: 0x7f050076
        public const int editText5 = 2131034230;

        // aapt resource value: 0x7f050077
        public const int edt_comment = 2131034231;

        // aapt resource value: 0x7f050078
        public const int healthClassificationManagement = 2131034232;

        // aapt resource value: 0x7f050079
        public const int highPreferredAsset = 2131034233;

        // aapt resource value: 0x7f05007a
        public const int hotDoctorGroup2 = 2131034234;

        // aapt resource value: 0x7f05007b
        public const int imageView3 = 2131034235;

        // aapt resource value: 0x7f05007c
        public const int img_small = 2131034236;

        // aapt resource value: 0x7f05007d
        public const int intentbt = 2131034237;

        // aapt resource value: 0x7f05007e
        public const int lab1 = 2131034238;

        // aapt resource value: 0x7f05007f
        public const int lab2 = 2131034239;

        // aapt resource value: 0x7f050080
        public const int label10 = 2131034240;

        // aapt resource value: 0x7f050081
        public const int layout1 = 2131034241;

        // aapt resource value: 0x7f050082
        public const int layout130 = 2131034242;

        // aapt resource value: 0x7f050083
        public const int layout2 = 2131034243;

        // aapt resource value: 0x7f050084
        public const int layout3 = 2131034244;

        // aapt resource value: 0x7f050085
        public const int layout5 = 2131034245;

        // aapt resource value: 0x7f050086
        public const int layout6 = 2131034246;

        // aapt resource value: 0x7f050087
        public const int layout80 = 2131034247;

        // aapt resource value: 0x7f050088
        public const int left_button_paren = 2131034248;

        // aapt resource value: 0x7f050089
        public const int linearLayout8_1 = 2131034249;

        // aapt resource value: 0x7f05008a
        public const int listView_item111d = 2131034250;

        // aapt resource value: 0x7f05008b
        public const int listView_item111e = 2131034251;

        // aapt resource value: 0x7f05008c
        public const int logout1 = 2131034252;

        // aapt resource value: 0x7f05008d
        public const int logout2 = 2131034253;

        // aapt resource value: 0x7f05008e
        public const int my_id = 2131034254;

        // aapt resource value: 0x7f05008f
        public const int offersChange = 2131034255;

        // aapt resource value: 0x7f050090
        public const int offersPrimitive = 2131034256;

        // aapt resource value: 0x7f050091
        public const int opera_panel_a = 2131034257;

        // aapt resource value: 0x7f050092
        public const int opera_panel_b = 2131034258;

        // aapt resource value: 0x7f050093
        public const int opera_panel_c = 2131034259;

        // aapt resource value: 0x7f050094
        public const int opera_panel_d = 2131034260;

        // aapt resource value: 0x7f050095
        public const int opera_充值 = 2131034261;

        // aapt resource value: 0x7f050096
        public const int opera_全部 = 2131034262;

        // aapt resource value: 0x7f050097
        public const int opera_按钮 = 2131034263;

        // aapt resource value: 0x7f050098
        public const int opera_水费 = 2131034264;

        // aapt resource value: 0x7f050099
        public const int opera_滚动列表控件 = 2131034265;

        // aapt resource value: 0x7f05009a
        public const int opera_补水 = 2131034266;

        // aapt resource value: 0x7f05009b
        public const int opera_退水 = 2131034267;

        // aapt resource value: 0x7f05009c
        public const int opera_顶部底部文字控件_文字123 = 2131034268;

        // aapt resource value: 0x7f05009d
        public const int personalHealthProfile = 2131034269;

        // aapt resource value: 0x7f05009e
        public const int quickMenu = 2131034270;

        // aapt resource value: 0x7f05009f
        public const int right_button_paren = 2131034271;

        // aapt resource value: 0x7f0500a0
        public const int right_ok_button = 2131034272;

        // aapt resource value: 0x7f0500a1
        public const int serviceIntegral = 2131034273;

        // aapt resource value: 0x7f0500a2
        public const int slideSwitch1 = 2131034274;

        // aapt resource value: 0x7f0500a3
        public const int textView26 = 2131034275;

        // aapt resource value: 0x7f0500a4
        public const int textView28 = 2131034276;

        // aapt resource value: 0x7f0500a5
        public const int textView_jj = 2131034277;

        // aapt resource value: 0x7f0500a6
        public const int textView_price = 2131034278;

        // aapt resource value: 0x7f0500a7
        public const int textView_tile = 2131034279;

        // aapt resource value: 0x7f0500a8
        public const int title_button_paren = 2131034280;

        // aapt resource value: 0x7f0500a9
        public const int title_left_button_paren = 2131034281;

        // aapt resource value: 0x7f0500aa
        public const int title_return = 2131034282;

        // aapt resource value: 0x7f0500ab
        public const int title_right_button_paren = 2131034283;

        // aapt resource value: 0x7f0500ac
        public const int title_right_container1 = 2131034284;

        // aapt resource value: 0x7f0500ad
        public const int title_right_container2 = 2131034285;

        // aapt resource value: 0x7f0500ae
        public const int title_right_container3 = 2131034286;

        // aapt resource value: 0x7f0500af
        public const int title_right_container4 = 2131034287;

        // aapt resource value: 0x7f0500b0
        public const int title_right_container5 = 2131034288;

        // aapt resource value: 0x7f0500b1
        public const int title_text = 2131034289;

        // aapt resource value: 0x7f0500b2
        public const int title_text_end_address = 2131034290;

        // aapt resource value: 0x7f0500b3
        public const int title_text_express_time = 2131034291;

        // aapt resource value: 0x7f0500b4
        public const int title_text_price = 2131034292;

        // aapt resource value: 0x7f0500b5
        public const int title_text_start_address = 2131034293;

        // aapt resource value: 0x7f0500b6
        public const int yongche = 2131034294;

        // aapt resource value: 0x7f0500b7
        public const int yuer = 2131034295;
    }
    
    public class Layout {
        static Layout() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Layout() {
        }

        // aapt resource value: 0x7f030000
        public const int activity_location = 2130903040;
        
        // aapt resource value: 0x7f030001
        public const int activity_navi_demo = 2130903041;
        
        // aapt resource value: 0x7f030002
        public const int layout010 = 2130903042;
        
        // aapt resource value: 0x7f030003
        public const int layout011 = 2130903043;
        
        // aapt resource value: 0x7f030004
        public const int layout012 = 2130903044;
        
        // aapt resource value: 0x7f030005
        public const int layout100 = 2130903045;
        
        // aapt resource value: 0x7f030006
        public const int layout110 = 2130903046;
        
        // aapt resource value: 0x7f030007
        public const int layout110L = 2130903047;
        
        // aapt resource value: 0x7f030008
        public const int layout110L_list0 = 2130903048;
        
        // aapt resource value: 0x7f030009
        public const int layout111 = 2130903049;
        
        // aapt resource value: 0x7f03000a
        public const int Layout112 = 2130903050;
        
        // aapt resource value: 0x7f03000b
        public const int Layout120 = 2130903051;
        
        // aapt resource value: 0x7f03000c
        public const int Layout121 = 2130903052;
        
        // aapt resource value: 0x7f03000d
        public const int Layout122 = 2130903053;
        
        // aapt resource value: 0x7f03000e
        public const int layout1221 = 2130903054;
        
        // aapt resource value: 0x7f03000f
        public const int Layout123 = 2130903055;
        
        // aapt resource value: 0x7f030010
        public const int Layout1231 = 2130903056;
        
        // aapt resource value: 0x7f030011
        public const int Layout1232 = 2130903057;
        
        // aapt resource value: 0x7f030012
        public const int Layout1233 = 2130903058;
        
        // aapt resource value: 0x7f030013
        public const int Layout125 = 2130903059;
        
        // aapt resource value: 0x7f030014
        public const int Layout126 = 2130903060;
        
        // aapt resource value: 0x7f030015
        public const int layout1261 = 2130903061;
        
        // aapt resource value: 0x7f030016
        public const int Layout127 = 2130903062;
        
        // aapt resource value: 0x7f030017
        public const int Layout130 = 2130903063;
        
        // aapt resource value: 0x7f030018
        public const int layout130_list0 = 2130903064;
        
        // aapt resource value: 0x7f030019
        public const int layout130L = 2130903065;
        
        // aapt resource value: 0x7f03001a
        public const int layout130L_list0 = 2130903066;
        
        // aapt resource value: 0x7f03001b
        public const int Layout131 = 2130903067;

        // aapt resource value: 0x7f03001c
        public const int layout132 = 2130903068;

        // aapt resource value: 0x7f03001d
        public const int layout133 = 2130903069;
        
        // aapt resource value: 0x7f03001e
        public const int layout140 = 2130903070;
        
        // aapt resource value: 0x7f03001f
        public const int layout140_list0 = 2130903071;
        
        // aapt resource value: 0x7f030020
        public const int layout140B = 2130903072;
        
        // aapt resource value: 0x7f030021
        public const int layout141 = 2130903073;
        
        // aapt resource value: 0x7f030022
        public const int layout141_list0 = 2130903074;
        
        // aapt resource value: 0x7f030023
        public const int layout141B = 2130903075;
        
        // aapt resource value: 0x7f030024
        public const int layout141B2 = 2130903076;
        
        // aapt resource value: 0x7f030025
        public const int layout141B3 = 2130903077;
        
        // aapt resource value: 0x7f030026
        public const int layout200 = 2130903078;
        
        // aapt resource value: 0x7f030027
        public const int layout200L = 2130903079;
        
        // aapt resource value: 0x7f030028
        public const int layout300 = 2130903080;
        
        // aapt resource value: 0x7f030029
        public const int layout310 = 2130903081;
        
        // aapt resource value: 0x7f03002a
        public const int layout320 = 2130903082;
        
        // aapt resource value: 0x7f03002b
        public const int layout320_list0 = 2130903083;
        
        // aapt resource value: 0x7f03002c
        public const int layout330 = 2130903084;
        
        // aapt resource value: 0x7f03002d
        public const int layout331 = 2130903085;
        
        // aapt resource value: 0x7f03002e
        public const int layout340 = 2130903086;
        
        // aapt resource value: 0x7f03002f
        public const int layout340_list0 = 2130903087;
        
        // aapt resource value: 0x7f030030
        public const int layout341 = 2130903088;
        
        // aapt resource value: 0x7f030031
        public const int layout350 = 2130903089;
        
        // aapt resource value: 0x7f030032
        public const int layout350_list0 = 2130903090;
        
        // aapt resource value: 0x7f030033
        public const int layout351 = 2130903091;
        
        // aapt resource value: 0x7f030034
        public const int layout351_list0 = 2130903092;
        
        // aapt resource value: 0x7f030035
        public const int layout351B = 2130903093;
        
        // aapt resource value: 0x7f030036
        public const int layout360 = 2130903094;
        
        // aapt resource value: 0x7f030037
        public const int layout360L = 2130903095;
        
        // aapt resource value: 0x7f030038
        public const int layout400 = 2130903096;
        
        // aapt resource value: 0x7f030039
        public const int layout410 = 2130903097;
        
        // aapt resource value: 0x7f03003a
        public const int layout4101 = 2130903098;
        
        // aapt resource value: 0x7f03003b
        public const int layout411 = 2130903099;
        
        // aapt resource value: 0x7f03003c
        public const int layout420 = 2130903100;
        
        // aapt resource value: 0x7f03003d
        public const int layout421 = 2130903101;
        
        // aapt resource value: 0x7f03003e
        public const int layout4211 = 2130903102;
        
        // aapt resource value: 0x7f03003f
        public const int layout422 = 2130903103;
        
        // aapt resource value: 0x7f030040
        public const int layout430 = 2130903104;
        
        // aapt resource value: 0x7f030041
        public const int layout430_list0 = 2130903105;
        
        // aapt resource value: 0x7f030042
        public const int layout440 = 2130903106;
        
        // aapt resource value: 0x7f030043
        public const int layout441 = 2130903107;
        
        // aapt resource value: 0x7f030044
        public const int layout441B = 2130903108;
        
        // aapt resource value: 0x7f030045
        public const int layout450 = 2130903109;
        
        // aapt resource value: 0x7f030046
        public const int Layout460 = 2130903110;
        
        // aapt resource value: 0x7f030047
        public const int Layout461 = 2130903111;
        
        // aapt resource value: 0x7f030048
        public const int Layout462 = 2130903112;
        
        // aapt resource value: 0x7f030049
        public const int layout500 = 2130903113;
        
        // aapt resource value: 0x7f03004a
        public const int layout_dialogPoto = 2130903114;
        
        // aapt resource value: 0x7f03004b
        public const int layoutExit = 2130903115;
        
        // aapt resource value: 0x7f03004c
        public const int layoutkey = 2130903116;
        
        // aapt resource value: 0x7f03004d
        public const int layoutNull = 2130903117;
        
        // aapt resource value: 0x7f03004e
        public const int Main = 2130903118;

        // aapt resource value: 0x7f03004f
        public const int A200 = 2130903119;

        // aapt resource value: 0x7f030050
        public const int A300 = 2130903120;

        // aapt resource value: 0x7f030051
        public const int A310 = 2130903121;

        // aapt resource value: 0x7f030052
        public const int A320 = 2130903122;

        // aapt resource value: 0x7f030053
        public const int A320_item = 2130903123;

        // aapt resource value: 0x7f030054
        public const int A330 = 2130903124;

        // aapt resource value: 0x7f030055
        public const int Activity100 = 2130903125;

        // aapt resource value: 0x7f030056
        public const int Activity110 = 2130903126;

        // aapt resource value: 0x7f030057
        public const int Activity111 = 2130903127;

        // aapt resource value: 0x7f030058
        public const int Activity132 = 2130903128;

        // aapt resource value: 0x7f030059
        public const int Activity133 = 2130903129;

        // aapt resource value: 0x7f03005a
        public const int Activity140 = 2130903130;

        // aapt resource value: 0x7f03005b
        public const int Activity140_item = 2130903131;

        // aapt resource value: 0x7f03005c
        public const int Activity141 = 2130903132;

        // aapt resource value: 0x7f03005d
        public const int Activity141_item = 2130903133;

        // aapt resource value: 0x7f03005e
        public const int Activity331 = 2130903134;

        // aapt resource value: 0x7f03005f
        public const int Activity340 = 2130903135;

        // aapt resource value: 0x7f030060
        public const int Activity340_L = 2130903136;

        // aapt resource value: 0x7f030061
        public const int Activity341 = 2130903137;

        // aapt resource value: 0x7f030062
        public const int Activity350 = 2130903138;

        // aapt resource value: 0x7f030063
        public const int Activity350_L = 2130903139;

        // aapt resource value: 0x7f030064
        public const int Activity351 = 2130903140;

        // aapt resource value: 0x7f030065
        public const int Activity351_L = 2130903141;

        // aapt resource value: 0x7f030066
        public const int Activity360 = 2130903142;

        // aapt resource value: 0x7f030067
        public const int Activity400 = 2130903143;

        // aapt resource value: 0x7f030068
        public const int Activity410 = 2130903144;

        // aapt resource value: 0x7f030069
        public const int Activity411 = 2130903145;

        // aapt resource value: 0x7f03006a
        public const int Activity420 = 2130903146;

        // aapt resource value: 0x7f03006b
        public const int Activity421 = 2130903147;

        // aapt resource value: 0x7f03006c
        public const int Animation = 2130903148;

        // aapt resource value: 0x7f03006d
        public const int Forget = 2130903149;

        // aapt resource value: 0x7f03006e
        public const int Index = 2130903150;

        // aapt resource value: 0x7f03006f
        public const int Layout122_1 = 2130903151;

        // aapt resource value: 0x7f030070
        public const int Layout130_Item = 2130903152;

        // aapt resource value: 0x7f030071
        public const int Layout429号_基础管理申请_申请设备_异常修改类型 = 2130903153;

        // aapt resource value: 0x7f030072
        public const int Layout430_list = 2130903154;

        // aapt resource value: 0x7f030073
        public const int ListViewItemTEXT = 2130903155;

        // aapt resource value: 0x7f030074
        public const int Start = 2130903156;

        // aapt resource value: 0x7f030075
        public const int item_select_stow = 2130903157;

        // aapt resource value: 0x7f030076
        public const int item_select_text = 2130903158;

        // aapt resource value: 0x7f030077
        public const int line = 2130903159;

        // aapt resource value: 0x7f030078
        public const int select_360 = 2130903160;

        // aapt resource value: 0x7f030079
        public const int select_jia = 2130903161;

        // aapt resource value: 0x7f03007a
        public const int traces_input = 2130903162;

        // aapt resource value: 0x7f03007b
        public const int web = 2130903163;

        // aapt resource value: 0x7f03007c
        public const int zz = 2130903164;

        // aapt resource value: 0x7f03007d
        public const int 取拍照片 = 2130903165;
    }
    
    public class String {
        static String() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private String() {
        }

        // aapt resource value: 0x7f040001
        public const int ApplicationName = 2130968577;
        
        // aapt resource value: 0x7f040000
        public const int Hello = 2130968576;

        // aapt resource value: 0x7f040002
        public const int library_name = 2130968578;
    }
    
    public class Style {
        static Style() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Style() {
        }

        // aapt resource value: 0x7f060000
        public const int LogoStyles = 2131099648;
        
        // aapt resource value: 0x7f060001
        public const int TransStyles = 2131099649;
        
        // aapt resource value: 0x7f060002
        public const int TransStylesAll = 2131099650;
    }
    
    public class Styleable {
        static Styleable() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Styleable() {
        }
        
        // aapt resource value: 1
        public const int slideswitch_isOpen = 1;

        // aapt resource value: 2
        public const int slideswitch_shape = 2;

        // aapt resource value: 0
        public const int slideswitch_themeColor = 0;

        // aapt resource value: { 0x7f010000,0x7f010001,0x7f010002 }
        public static int[] slideswitch = new int[] {
        2130771968,
        2130771969,
        2130771970};
    }
}
}
