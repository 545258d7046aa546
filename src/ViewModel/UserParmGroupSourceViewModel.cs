/*
 * Groups user parameter entries under a header and group number for a selectable list. The
 * constructor creates the entry collection empty, so callers can add to it at once.
 */
using MotionGO.Binds;
using System.Collections.ObjectModel;
using System.Windows;

namespace MotionGO.ViewModel
{
    public class UserParmGroupSourceViewModel : BindableBase
    {

        public UserParmGroupSourceViewModel()
        {
            UserParmSourceViewModels = new ObservableCollection<UserParmSourceViewModel>();
        }

        /// <summary>
        /// Header, GroupNumber, PMark and Visibility are plain auto-properties, so changes to them
        /// are not announced to bound views.
        /// </summary>
        public string Header { get; set; }
        public string GroupNumber { get; set; }
        public string PMark { get; set; }

        public Visibility Visibility { get; set; }

        /// <summary>
        /// The backing field is public, so writing it directly bypasses the IsSelected change
        /// notification.
        /// </summary>
        public bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value, nameof(IsSelected)); }
        }
        private ObservableCollection<UserParmSourceViewModel> userParmSourceViewModels;
        public ObservableCollection<UserParmSourceViewModel> UserParmSourceViewModels
        {
            get { return userParmSourceViewModels; }
            set { SetProperty(ref userParmSourceViewModels, value, nameof(UserParmSourceViewModels)); }
        }
    }
}
