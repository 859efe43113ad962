using System; using System.Collections.Generic; namespace Com.cn.TormeNex { public class GdataClass { public static bool 支付方式=false; public static bool 普通方式=false; } }
