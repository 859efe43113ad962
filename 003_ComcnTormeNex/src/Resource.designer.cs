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
        public const int Icon = 2130837583;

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
        public const int editText4 = 2131034138;
        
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
        public const int webView1 = 2131034163;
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
        public const int layout112 = 2130903050;
        
        // aapt resource value: 0x7f03000b
        public const int layout120 = 2130903051;
        
        // aapt resource value: 0x7f03000c
        public const int layout121 = 2130903052;
        
        // aapt resource value: 0x7f03000d
        public const int layout122 = 2130903053;
        
        // aapt resource value: 0x7f03000e
        public const int layout1221 = 2130903054;
        
        // aapt resource value: 0x7f03000f
        public const int layout123 = 2130903055;
        
        // aapt resource value: 0x7f030010
        public const int layout1231 = 2130903056;
        
        // aapt resource value: 0x7f030011
        public const int layout1232 = 2130903057;
        
        // aapt resource value: 0x7f030012
        public const int layout1233 = 2130903058;
        
        // aapt resource value: 0x7f030013
        public const int layout125 = 2130903059;
        
        // aapt resource value: 0x7f030014
        public const int layout126 = 2130903060;
        
        // aapt resource value: 0x7f030015
        public const int layout1261 = 2130903061;
        
        // aapt resource value: 0x7f030016
        public const int layout127 = 2130903062;
        
        // aapt resource value: 0x7f030017
        public const int layout130 = 2130903063;
        
        // aapt resource value: 0x7f030018
        public const int layout130_list0 = 2130903064;
        
        // aapt resource value: 0x7f030019
        public const int layout130L = 2130903065;
        
        // aapt resource value: 0x7f03001a
        public const int layout130L_list0 = 2130903066;
        
        // aapt resource value: 0x7f03001b
        public const int layout131 = 2130903067;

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
        public const int layout460 = 2130903110;
        
        // aapt resource value: 0x7f030047
        public const int layout461 = 2130903111;
        
        // aapt resource value: 0x7f030048
        public const int layout462 = 2130903112;
        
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
