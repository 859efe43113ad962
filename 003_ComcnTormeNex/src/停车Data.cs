using Com.cn.TormeNex.WEB;
namespace Com.cn.TormeNex
{
    /// <summary>
    /// 存储用户选择的 停车位相关信息
    /// </summary>
    public class 停车Data
    {
        /// <summary>
        /// 选中的停车区域 ID*
        /// </summary>
        public string 停车区域id;
        /// <summary>
        /// 选中的停车区段 ID*
        /// </summary>
        public string 停车区段id;
        /// <summary>
        /// 选中的停车区域名称*
        /// </summary>
        public string 停车区域;
        /// <summary>
        /// 选中的停车区段名称*
        /// </summary>
        public string 停车区段;
        /// <summary>
        /// 类似 203 224 245 306这种车位编码
        /// </summary>
        public string 泊车位编号;
        /// <summary>
        /// 道路信息
        /// </summary>
        public 道路列表_info 道路信息;

       

    }
}
