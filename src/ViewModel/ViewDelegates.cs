using System.Windows.Controls;
using System.Windows.Input;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// 参数值改变回调
    /// </summary>
    public delegate void OnValueChanged(bool value);

    /// <summary>
    /// 下拉框选择改变回调
    /// </summary>
    public delegate void ComBox_SelectionChanged(object sender, SelectionChangedEventArgs e);

    /// <summary>
    /// 按钮点击回调
    /// </summary>
    public delegate void Button_Click(object sender, System.Windows.RoutedEventArgs e);

    /// <summary>
    /// 标签点击回调
    /// </summary>
    public delegate void Label_Click(object sender, MouseButtonEventArgs e);
}
