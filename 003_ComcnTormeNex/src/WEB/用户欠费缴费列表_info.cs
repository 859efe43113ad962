/*
 * Data record for one list entry, with ids, a remark, a date string, integer status fields and
 * nested customer, biaoQian, poWei and tingChe records. money is held as a string.
 */
namespace Com.cn.TormeNex.WEB
{
    /// <summary>
    /// 用户欠费缴费列表
    /// </summary>
    public  class 用户欠费缴费列表_info
    {
        public int id;
        public string logId;
        public string remark;
        public string createDate;
        public int arrearageTime;
        public int status;
        public int isBiaoQian;

        public 客户信息_info customer;
        public 标签_info biaoQian;
        public 泊位_info poWei;
        public 停车_info tingChe;

        public string money;
    }

 
}
