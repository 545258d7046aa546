/*
 * Holds one fault type record: an id, the numeric fault value, and texts for the type, cause and
 * treatment. Each value sits in a private field behind a property that passes it straight through,
 * with no validation or change notification.
 */
namespace MotionGO.Models
{
    /// <summary>
    /// Until they are set, the strings are null and FaultVal is 0, so an empty record reads as
    /// fault value 0.
    /// </summary>
    public class FaultTypeDesc
    {
        /// <summary>
        /// 类型ID
        /// </summary>
        private string id;

        /// <summary>
        /// 故障类型值
        /// </summary>
        private int faultVal;

        /// <summary>
        /// 故障类型
        /// </summary>
        private string faultType;

        /// <summary>
        /// 故障原因
        /// </summary>
        private string faultCause;

        /// <summary>
        /// 处理措施
        /// </summary>
        private string treatmentMeasure;

        /// <summary>
        /// 类型ID
        /// </summary>
        public string Id
        {
            // Returns the stored id unchanged, which may be null.
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }
        /// <summary>
        /// 故障类型值
        /// </summary>
        public int FaultVal
        {
            get
            {
                return faultVal;
            }

            // Accepts any int, including negative values.
            set
            {
                faultVal = value;
            }
        }

        /// <summary>
        /// 故障类型
        /// </summary>
        public string FaultType
        {
            get
            {
                return faultType;
            }

            // Stores the text as given; null and empty strings are kept.
            set
            {
                faultType = value;
            }
        }

        /// <summary>
        /// 故障原因
        /// </summary>
        public string FaultCause
        {
            get
            {
                return faultCause;
            }

            set
            {
                faultCause = value;
            }
        }

        /// <summary>
        /// 处理措施
        /// </summary>
        public string TreatmentMeasure
        {
            get
            {
                return treatmentMeasure;
            }

            // Assignment replaces the previous text with no other effect.
            set
            {
                treatmentMeasure = value;
            }
        }
    }
}
