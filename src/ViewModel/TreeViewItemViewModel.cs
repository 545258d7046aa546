/*
 * Node of a checkable tree: each node has a header, a checked flag, its child nodes and a link to
 * its parent, plus a DataGrid control it can be tied to.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using MotionGO.Binds;

namespace MotionGO.ViewModel
{
    public class TreeViewItemViewModel : BindableBase
    {
        private string header;
        private bool isChecked;

        public string Header
        {
            get { return header; }
            set { SetProperty(ref header, value, nameof(Header)); }
        }
        public bool IsChecked
        {
            get { return isChecked; }
            // Setting IsChecked affects only this node; children and parent are not updated here.
            set { SetProperty(ref isChecked, value, nameof(IsChecked)); }
        }
        public ObservableCollection<TreeViewItemViewModel> Childrens { get; set; }
            = new ObservableCollection<TreeViewItemViewModel>();

        public DataGrid DataGrid { get; set; }
        public TreeViewItemViewModel Parent { get; set; }
    }
}
