/*
 * Keeps the hosted connection panel in step with the selected communication config of a
 * DriveSelectionViewModel. When such a view model becomes the data context, the control subscribes
 * to its property changes and builds a panel for the current selection. It rebuilds the panel
 * whenever SelCommunication changes. Which panel is built depends first on whether a current
 * equipment exists, then on the communication type.
 */
using MotionGO.Data;
using MotionGO.Enums;
using MotionGO.Services;
using MotionGO.ViewModel;
using MotionGO.Views;
using System.ComponentModel;
using System.Windows.Controls;

namespace MotionGO.Content
{
    public partial class DriveSelection : UserControl
    {
        public DriveSelection()
        {
            InitializeComponent();
            DataContextChanged += (sender, e) =>
            {
                if (e.NewValue is DriveSelectionViewModel viewModel)
                {
                    // Subscribing before the first ShowConnection call means later selection
                    // changes replace the panel built here.
                    viewModel.PropertyChanged += ViewModel_PropertyChanged;
                    ShowConnection(viewModel.SelCommunication);
                }
            };
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(DriveSelectionViewModel.SelCommunication))
            {
                // The cast relies on only DriveSelectionViewModel instances being subscribed to
                // this handler.
                ShowConnection((sender as DriveSelectionViewModel).SelCommunication);
            }
        }

        /// <summary>
        /// 所选通讯方式的连接面板：尚无设备时新建设备（连接成功后确认选择），已有设备时由工具栏面板重连当前设备
        /// </summary>
        private void ShowConnection(CommunicationConfigViewModel config)
        {
            // A null selection clears the panel rather than leaving the previous one on screen.
            if (config == null)
            {
                CommunConfCconnecContent.Content = null;
            }
            else if (EquipmentManage.Instance.CurrentEquipment != null)
            {
                CommunConfCconnecContent.Content = CommunTypeControlManage.GetConnetInterface(config);
            }
            else if (config.CommunicationType == CommunicationType.Tcp)
            {
                // Each branch creates a new view and view model, so changing the selection
                // discards any state held by the previous panel.
                CommunConfCconnecContent.Content = new ComTcpConnectionView { DataContext = new ComConntTcpViewModel(config) };
            }
            else
            {
                CommunConfCconnecContent.Content = new CommunicationConnectionView { DataContext = new CommunicationConnectionViewModel(config) };
            }
        }
    }
}
