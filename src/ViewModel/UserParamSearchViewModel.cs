namespace MotionGO.ViewModel
{
    /// <summary>
    /// 搜索结果的对象集
    /// </summary>
    public class UserParamSearchViewModel
    {
        /// <summary>
        /// 结果集的下标
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 搜索结果的视图模型
        /// </summary>
        public UserParmGroupSourceViewModel UserParmGroupSourceVM { get; set; }
    }

}
