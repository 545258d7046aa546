namespace MotionGO.Timers
{
    /// <summary>
    /// Timer settings, where Period is the repeat interval and Due is the delay before the first
    /// run.
    /// </summary>
    public class TimerConfig
    {
        /// <summary>
        /// 执行间隔
        /// </summary>
        public int Period { get; set; }
        /// <summary>
        /// 立即执行时间
        /// </summary>
        public int Due { get; set; }
    }
}
