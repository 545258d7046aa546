namespace MotionGO.Models
{
    /// <summary>
    /// Rated data of one motor model. Values are kept in the units named in each property comment,
    /// with no conversion or range check.
    /// </summary>
    public class ServoMotor
    {
        /// <summary>
        /// 匹配驱动器型号
        /// </summary>
        public string MatchingDriver { get; set; }

        /// <summary>
        /// 伺服编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string ModeNumber { get; set; }

        /// <summary>
        /// 电流 （A）
        /// </summary>
        public double ElectricCurrent { get; set; }

        /// <summary>
        /// 功率 （K）
        /// </summary>
        public double Power { get; set; }

        /// <summary>
        /// 额定转速（rpm）
        /// </summary>
        public double RotationalSpeed { get; set; }

        /// <summary>
        /// 额定转矩(N.m)
        /// </summary>
        public double Torque { get; set; }

        /// <summary>
        /// 额定贯量(kg.cm²)
        /// </summary>
        public double Mount { get; set; }
    }
}
