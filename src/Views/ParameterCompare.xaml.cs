/*
 * Builds a side-by-side parameter comparison view whose two grids scroll together. The constructor
 * takes ParameterManager's shared parameter list, drops filtered groups, and gives the result to a
 * new ParameterCompareViewModel as ParametersServos. Two ObjectClone results of that list become
 * MidParameterList1 and MidParameterList2. On Loaded, the ScrollViewer inside each DataGrid is
 * found and their vertical offsets are kept in step.
 */
using MotionGO.Entitys;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interop;
using System.Collections.Generic;
using MathNet.Numerics.Distributions;
using System.Linq;

namespace MotionGO.Views
{
    public partial class ParameterCompare : UserControl
    {
        ScrollViewer sv1;
        ScrollViewer sv2;
        ObservableCollection<UserParmSourceViewModel> UserEditParmViewModels = new ObservableCollection<UserParmSourceViewModel>();
        /// <summary>
        /// Parameters whose GroupNum appears here are left out of the comparison, so every "U0"
        /// parameter is dropped.
        /// </summary>
        List<string> fliterCondition = new List<string>() {"U0" };
        public ParameterCompare()
        {
            InitializeComponent();
            // The grids' templates are not yet in the visual tree during construction, so the
            // ScrollViewers are looked up once the control has loaded.
            this.Loaded += ParameterCompare_Loaded;
            var viewModel  = new ParameterCompareViewModel();
            var UserEditViewModels1 = ParameterManager.Instance.UserParmSourceViewModels.Where(x => !fliterCondition.Contains(x.GroupNum)).ToList();
            UserEditParmViewModels = new ObservableCollection<UserParmSourceViewModel>(UserEditViewModels1);
            viewModel.ParametersServos = this.UserEditParmViewModels;
            viewModel.MidParameterList1= ObjectClone.ObservableCollectionClone<UserParmSourceViewModel>(UserEditParmViewModels);
            viewModel.MidParameterList2 = ObjectClone.ObservableCollectionClone<UserParmSourceViewModel>(UserEditParmViewModels);
            this.DataContext = viewModel;
        }

        private void ParameterCompare_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control re-enters the tree; the null checks keep the
            // scroll handlers from being attached twice.
            if (sv1 == null)
            {
                // In the default DataGrid template, the first child is a Border whose first child
                // is the ScrollViewer.
                sv1 = VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(ParametersDataGrid1, 0), 0) as ScrollViewer;
                sv1.ScrollChanged += sv1_ScrollChanged;
            }
            if (sv2 == null)
            {
                sv2 = VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(ParametersDataGrid2, 0), 0) as ScrollViewer;
                sv2.ScrollChanged += sv2_ScrollChanged;
            }
        }

        private void sv1_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // ScrollChanged also fires for horizontal and size changes, but only the vertical
            // offset is copied.
            this.sv2.ScrollToVerticalOffset(sv1.VerticalOffset);
        }
        private void sv2_ScrollChanged(object sender, System.Windows.Controls.ScrollChangedEventArgs e)
        {
            this.sv1.ScrollToVerticalOffset(sv2.VerticalOffset);
        }
    }

}
