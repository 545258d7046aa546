/*
 * Describes one digit position of a special parameter value for a bindable editor: the choices
 * offered for that digit, the one selected, and the Position at which it sits. Selecting a choice
 * raises ValChanged so an owner can react. SpecialParamEditViewModel reads Position and the
 * selection to build the whole value, and to decode it again.
 */
using MotionGO.Binds;
using System;
using System.Collections.ObjectModel;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// SpecialInOutParamParam的位描述
    /// </summary>
    [Serializable]
    public class SpecialInOutParamPosDescViewModel : BindableBase
    {
        private string id;
        private string name;
        private string desc;
        private ObservableCollection<CmbViewModel> cmbViewModels;
        private CmbViewModel selCmbViewModel;
        public string Id
        {
            get { return id; }
            set { SetProperty(ref id, value, nameof(Id)); }
        }
        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, nameof(Name)); }
        }
        public string Desc
        {
            get { return desc; }
            set { SetProperty(ref desc, value, nameof(Desc)); }
        }
        /// <summary>
        /// ParamNum, RefName and Position are plain auto-properties, so changing them sends no
        /// change notification to bound views.
        /// </summary>
        public string ParamNum { get; set; }
        public string RefName { get; set;}
        /// <summary>
        /// 位置
        /// </summary>
        public int Position { get; set; }
        public ObservableCollection<CmbViewModel> CmbViewModels
        {
            get { return cmbViewModels; }
            set { SetProperty(ref cmbViewModels, value, nameof(CmbViewModels)); }
        }
        public CmbViewModel SelCmbViewModel
        {
            get { return selCmbViewModel; }
            // ValChanged runs after SetProperty on every assignment, whether or not the selection
            // actually differed. It is skipped only when no callback is set.
            set { SetProperty(ref selCmbViewModel, value, nameof(SelCmbViewModel));
                ValChanged?.Invoke();
            }
        }
        /// <summary>
        /// 值更改事件
        /// </summary>
        public Action ValChanged { get; set; }
    }
}
