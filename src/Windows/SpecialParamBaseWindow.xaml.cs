/*
 * Window base type that only adds a settable UserParmSourceViewModel property.
 */
using MotionGO.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Windows
{
    public class SpecialParamBaseWindow : Window
    {
        public UserParmSourceViewModel UserParmSourceViewModel { get; set; }
    }
}
