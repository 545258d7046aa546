using MotionGO.Binds;
using System.Collections.ObjectModel;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// Description for SelChannelWindowViewModel.
    /// </summary>
    class SelChannelWindowViewModel : BindableBase
    {
        /// <summary>
        /// Initializes a new instance of the SelChannelWindowViewModel class.
        /// </summary>
        public SelChannelWindowViewModel()
        {
        }

        /// <summary>
        /// Stays null until a caller assigns it, and assigning it raises no change notification.
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> UserParmSourceViewModels
        { get; set; }
    }
}
