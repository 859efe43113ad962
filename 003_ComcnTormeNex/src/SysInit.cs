/*
 * Holds one mutable static setting shared app-wide, initially 50.
 */
namespace Com.cn.TormeNex
{
    public class SysInit
    {
        /// <summary>
        /// 点击获取验证码，倒计时的时间
        /// </summary>
        public static int 验证码倒计时时间=50;
    }
}
