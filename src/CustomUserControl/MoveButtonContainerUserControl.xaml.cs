/*
 * Scrolls a strip of buttons sideways in steps of 100 by setting Canvas.Left on a StackPanel,
 * which is found in the control template once the control has loaded.
 */
using System.Windows.Controls;
using System.Windows;

namespace MotionGO.CustomUserControl
{
    /// <summary>
    /// MoveButtonContainerUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class MoveButtonContainerUserControl : UserControl
    {
        private const int MoveDistance = 100;
        private double currentOffset;
        private Grid grid;
        private StackPanel ButtonPanel;

        public MoveButtonContainerUserControl()
        {
            InitializeComponent();
            this.Loaded += MoveButtonContainerUserControl_Loaded;
        }

        private void MoveButtonContainerUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            grid = this.Template.FindName("grid", this) as Grid;
            ButtonPanel = this.Template.FindName("ButtonPanel", this) as StackPanel;
        }

        private void MoveLeft_Click(object sender, RoutedEventArgs e)
        {
            // Left moves stop once the panel's right edge fits inside the grid. With a 500-wide
            // panel in a 300-wide grid, the offset goes 0, -100, -200 and then stops, because 500
            // - 200 <= 300.
            if (ButtonPanel.ActualWidth + currentOffset <= grid.ActualWidth)
            {
                return;
            }

            currentOffset -= MoveDistance;
            MovePanel(currentOffset);
        }

        private void MoveRight_Click(object sender, RoutedEventArgs e)
        {
            // Right moves stop at offset 0, so the strip never shifts to the right of its starting
            // position.
            if (currentOffset >= 0)
            {
                return;
            }

            currentOffset += MoveDistance;
            MovePanel(currentOffset);
        }

        private void MovePanel(double offset)
        {
            // The offset takes effect only when ButtonPanel's parent is a Canvas.
            Canvas.SetLeft(ButtonPanel, offset);
        }
    }
}
