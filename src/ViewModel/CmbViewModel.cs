/*
 * A bindable entry for one selection item: an id, a host id string, an integer setting value with
 * its decoded name and description, and the ushort address that value belongs to. Every property
 * is stored through SetProperty.
 */
using MotionGO.Binds;

namespace MotionGO.ViewModel
{
    /// <summary>
    ///  芯-子关联组合类对象
    /// </summary>
    public class CmbViewModel : BindableBase
    {
        private int id;
        public int Id { get=>id; set=>SetProperty(ref id, value); }

        private string hostId;
        public string HostId { get => hostId; set => SetProperty(ref hostId, value); }
        

        /// <summary>
        /// Inside each setter the implicit parameter named value hides this field, so the Value
        /// setter must write ref this.value; writing ref value would assign the parameter and leave
        /// the field unchanged.
        /// </summary>
        private int value;
        
        /// <summary>
        /// 轴子类型设定值
        /// </summary>
        public int Value { get => value; set => SetProperty(ref this.value, value); }
        

        private string valueDesc;
        /// <summary>
        /// 轴子类型名称（根据设定值解码可以得到名称）
        /// </summary>
        public string ValueDesc { get => valueDesc; set => SetProperty(ref valueDesc, value); }

        private string desc;
        /// <summary>
        /// 根据Type_Value对应的子类型描述字符串
        /// </summary>
        public string Desc { get => desc; set => SetProperty(ref desc, value); }

        private ushort address;
        /// <summary>
        /// TYPE_VALUE信息对应的地址
        /// </summary>
        public ushort Address { get => address; set => SetProperty(ref address, value); }
    }
}
