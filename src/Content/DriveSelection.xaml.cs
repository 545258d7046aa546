using MotionGO.Data;
using System.Windows.Controls;

namespace MotionGO.Content
{
    public partial class DriveSelection : UserControl
    {
        public DriveSelection()
        {
            // Builds the two list boxes and two content areas declared in the XAML.
            InitializeComponent();
        }
    }
}
