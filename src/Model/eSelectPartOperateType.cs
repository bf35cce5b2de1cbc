namespace ProbeOperate.Model
{
    /// <summary>
    /// 选中点操作页面的哪个选项框
    /// </summary>
    public enum eSelectPartOperateType
    {
        /// <summary>
        /// 清除 已选择的全部点
        /// </summary>
        Clear = 0,

        /// <summary>
        /// 增加 选择的点
        /// </summary>
        Add = 1,

        /// <summary>
        /// 去除 已选择的一个点
        /// </summary>
        Remove = 2
    }
}
