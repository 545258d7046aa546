/*
 * Holds one drive entry for the selection list: identifying and display data from a DeviceCategory
 * row, plus the communication options that belong to it. Every scalar property goes through
 * SetProperty, so bound views refresh when it changes.
 */
using MotionGO.Binds;
using MotionGO.Enums;
using System.Collections.ObjectModel;

namespace MotionGO.ViewModel
{
    public class DriveViewModel : BindableBase
    {
         #region 属性

        private string id;

        public string Id
        {
            get { return id; }
            set { SetProperty(ref id, value); }
        }

        private string name; 

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

       private DeviceType deviceType;

        public DeviceType DeviceType
        {
            get { return deviceType; }
            set { SetProperty(ref deviceType, value); }
        }

        private string imageSource;

        public string ImageSource
        {
            get { return imageSource; }
            set { SetProperty(ref imageSource, value); }
        }

        private string dbSource;

        public string DBSource
        {
            get { return dbSource; }
            set { SetProperty(ref dbSource, value); }
        }

        /// <summary>
        /// LoadDriveTypeFromDb does not set this, so loaded drives start with false.
        /// </summary>
        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }


        /// <summary>
        /// Plain auto-property: replacing the collection raises no change notification. Adding or
        /// removing items does notify, since the list is an ObservableCollection.
        /// </summary>
        public  ObservableCollection<CommunicationConfigViewModel> CommunicationConfigViewModels { get; set; }
        #endregion
    }
}
