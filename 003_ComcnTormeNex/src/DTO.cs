/*
 * Plain customer record with id, contact and login fields, nested in other info classes.
 */
using Com.cn.TormeNex.WEB;

namespace Com.cn.TormeNex
{
    public class 客户信息_info
    {
        public int id;
        public string nickName;
        public string phone;
        public string password;
        public string logId;
    }
}
