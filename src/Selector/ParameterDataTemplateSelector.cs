/*
 * Chooses the value cell template for each parameter row. The checks run in order, so a row that
 * has both options and a special in/out view model gets the combo box.
 */
using MotionGO.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Selector
{
    /// <summary>
    /// 参数值单元格模板：有选项的参数用下拉框，特殊输入输出参数用按钮，其余用文本框
    /// </summary>
    public class ParameterDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TextBoxTemplate { get; set; }

        public DataTemplate ComboBoxTemplate { get; set; }

        public DataTemplate ButtonTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            UserParmSourceViewModel row = item as UserParmSourceViewModel;
            if (row?.CmbSourceOC != null)
            {
                return ComboBoxTemplate;
            }
            if (row?.SpecialInOutParamViewModel != null)
            {
                return ButtonTemplate;
            }
            // Items that are not UserParmSourceViewModel, including null, also get the text box.
            return TextBoxTemplate;
        }
    }
}
