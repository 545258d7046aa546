/*
 * Reads and writes one signed 16-bit device register at Address, showing it as a decimal with two
 * places by treating the raw value as hundredths. The template's ReadBtn and WriteBtn are wired up
 * in OnApplyTemplate. Reading stores the device value in ValText. Writing takes the user's text
 * from OwnText, scales it by 100, checks the register range, writes it, and on success shows the
 * written value in ValText. Both actions do nothing unless there is a current equipment whose
 * CanReadParam returns true.
 */
using MotionGO.Modbus.FunctionCode;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.CustomUserControl
{
    /// <summary>
    /// 自定义TextBox控件
    /// </summary>
    public class CustomFluentTextBox : Fluent.TextBox
    {
        #region 构造

        /// <summary>
        /// Makes the control look up its default style under its own type key instead of inheriting
        /// the Fluent.TextBox style.
        /// </summary>
        static CustomFluentTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomFluentTextBox), new FrameworkPropertyMetadata(typeof(CustomFluentTextBox)));
        }

        /// <summary>
        /// 单位
        /// </summary>
        public String Unit
        {
            get { return (String)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }

        public static readonly DependencyProperty UnitProperty = DependencyProperty.Register
        (
            "Unit",
            typeof(String),
            typeof(CustomFluentTextBox),
            new PropertyMetadata(string.Empty)
        );

        /// <summary>
        /// 本地值
        /// </summary>
        public String OwnText
        {
            get { return (String)GetValue(OwnTextProperty); }
            set { SetValue(OwnTextProperty, value); }
        }

        public static readonly DependencyProperty OwnTextProperty = DependencyProperty.Register
        (
            "OwnText",
            typeof(String),
            typeof(CustomFluentTextBox),
            new PropertyMetadata(string.Empty)
        );

        /// <summary>
        /// 设备读取的数值
        /// </summary>
        public String ValText
        {
            get { return (String)GetValue(ValTextProperty); }
            set { SetValue(ValTextProperty, value); }
        }

        public static readonly DependencyProperty ValTextProperty = DependencyProperty.Register
        (
            "ValText",
            typeof(String),
            typeof(CustomFluentTextBox),
            new PropertyMetadata(string.Empty)
        );

        /// <summary>
        /// 设备数值的寄存器地址
        /// </summary>
        public UInt16 Address
        {
            get;set;
        }

        private bool isFirst = true; //一次初始化

        public CustomFluentTextBox()
        {
            // If the resource key is absent or holds something other than a Style, the `as` cast
            // leaves Style null.
            object style = Application.Current.Resources["CustomFluentTextBoxStyle"];
            Style = style as Style;
            
            Loaded += CustomFluentTextBox_Loaded;
        }

        /// <summary>
        /// 按钮重写
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template must name its buttons ReadBtn and WriteBtn; a button that is not found
            // is skipped without error.
            Button readBtn = Template.FindName("ReadBtn", this) as Button;
            if (readBtn != null)
            {
                readBtn.Click += ReadBtn_Click;
            }

            readBtn = Template.FindName("WriteBtn", this) as Button;
            if (readBtn != null)
            {
                readBtn.Click += WriteBtn_Click;
            }
        }

        /// <summary>
        /// 控件加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomFluentTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// 读参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadBtn_Click(object sender, RoutedEventArgs e)
        {
            if (EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
            {
                // The raw register value is in hundredths, so 1234 is shown as "12.34" and -5 as
                // "-0.05". When the read fails, ValText keeps its previous text.
                var result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int16>(Address, 1, 1);

                if (result.Status == Enums.Status.Success)
                {
                    ValText = ((double)result.Result / 100).ToString("F2");
                }
            }
        }

        /// <summary>
        /// 写参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WriteBtn_Click(object sender, RoutedEventArgs e)
        {
            if (EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
            {
                // Empty or unparsable input returns silently, and no notification is raised.
                if (String.IsNullOrEmpty(OwnText))
                {
                    return;
                }

                double vaual = 0;

                if (!double.TryParse(OwnText, out vaual))
                {
                    return;
                }

                //软件中保留小数乘以100
                vaual = Math.Round(vaual * 100, 6);
                // A value that the signed 16-bit register cannot hold is not written either.
                if (vaual >= Int16.MaxValue + 1 || vaual <= Int16.MinValue - 1)
                {
                    return;
                }
                // The cast truncates toward zero, so the earlier rounding matters: 12.34 * 100
                // gives 1233.9999999999998, which rounds to 1234 instead of truncating to 1233.
                // Extra decimals are dropped, so 1.239 becomes 123. The accepted range runs from
                // -327.68 (-32768) to 327.67 (32767), and 327.68 is rejected.
                Int16 result2 = (Int16)vaual;

                var res = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.WriteValue(Address, result2, 2);

                if (res.Status == Enums.Status.Success)
                {
                    // ValText shows the value that was just written, not a fresh read from the
                    // device.
                    ValText = ((double)result2 / 100).ToString("F2");
                }
                else
                {
                    // A null Header gives just " 写入失败" as the message.
                    GlobalNotificationService.GlobalWarnNotify(this.Header?.ToString() + " 写入失败");
                }
            }
        }
    }
}
