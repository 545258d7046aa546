/*
 * Holds the collections a parameter editing view binds to (parameter groups, all parameters,
 * frequently used ones and tree items), plus the chosen number of decimal places.
 */
using MotionGO.Binds;
using MotionGO.Databases;
using System.Collections.ObjectModel;

namespace MotionGO.ViewModel
{
    public class ParameterEditViewModel : BindableBase
    {
        public ObservableCollection<UserParmGroupSourceViewModel> UserParmGroupSourceViewModels { get; set; }
        public ObservableCollection<UserParmSourceViewModel> UserParmSourceViewModels { get; set; }
        public ObservableCollection<UserParmSourceViewModel> UserParmFrequentSourceViewModels { get; set; }
        private ObservableCollection<TreeViewItemViewModel> treeViewItemViewModels;
        /// <summary>
        /// Only the tree collection and the decimal-place value raise change notifications, so
        /// replacing the other collections later does not notify the view.
        /// </summary>
        public ObservableCollection<TreeViewItemViewModel> TreeViewItemViewModels { get => treeViewItemViewModels; set => SetProperty(ref treeViewItemViewModels, value); }
        public string DecimalPlaceCmbSelValue
        {
            get { return decimalPlaceCmbSelValue; }
            set { SetProperty(ref decimalPlaceCmbSelValue, value); }
        }
        /// <summary>
        /// Defaults to three decimal places, held as text.
        /// </summary>
        public string decimalPlaceCmbSelValue = "3";
    }
}
