/*
 * Sets up the language combo box. Init fills it with four culture choices whose labels come from
 * LanguageManager, preselects the culture saved in isolated storage, and only then subscribes to
 * selection changes. Picking another entry shows a tip and switches LanguageManager to that
 * culture. The command itself is never executable, and all its work happens in Init.
 */
using Fluent;
using MotionGO.Binds;
using MotionGO.Commands.CommandInit;
using MotionGO.Resources.Lang;
using MotionGO.Services;
using MotionGO.Untils;
using MotionGO.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;


namespace MotionGO.Commands.Common
{
    class LanguageChangeInitCmd : InitCommand
    {

        /// <summary>
        /// Backing list for the combo box, created on the first Init and reused afterwards.
        /// </summary>
        public ObservableCollection<CmbViewModel> cmbViewModels;
        public override event EventHandler CanExecuteChanged;

        public override bool CanExecute(object parameter)
        {
            return false;
        }

        public override void Execute(object parameter)
        {
        }

        public override void Init(object commandParams)
        {
            // Anything other than a Fluent ComboBox leaves the command uninitialized.
            if (!(commandParams is Fluent.ComboBox languageChangeCmb))
            {
                return;
            }
            if (cmbViewModels == null)
            {
                cmbViewModels = new ObservableCollection<CmbViewModel>();
            }
            var cmbViewModel = new CmbViewModel() { ValueDesc = "zh", Desc = LanguageManager.Instance["zh"] };
            cmbViewModels.Add(cmbViewModel);
            cmbViewModel = new CmbViewModel() { ValueDesc = "en-US", Desc = LanguageManager.Instance["en-US"] };
            cmbViewModels.Add(cmbViewModel);

            cmbViewModel = new CmbViewModel() { ValueDesc = "es-ES", Desc = LanguageManager.Instance["es-ES"] };
            cmbViewModels.Add(cmbViewModel);

            cmbViewModel = new CmbViewModel() { ValueDesc = "ru-RU", Desc = LanguageManager.Instance["ru-RU"] };
            cmbViewModels.Add(cmbViewModel);


            languageChangeCmb.DisplayMemberPath = "Desc";
            languageChangeCmb.ItemsSource = cmbViewModels;
            //从ISO 中查询 --获取上次修改语言
            var cultureInfo = IsoStoreInfoUtil.GetPrefsForUser();
            // If the saved culture is none of the four codes, FirstOrDefault gives null, IndexOf
            // returns -1, and the box starts with nothing selected.
            var curCmbViewModel = cmbViewModels.FirstOrDefault(x => x.ValueDesc == cultureInfo.Name);

            languageChangeCmb.SelectedIndex = cmbViewModels.IndexOf(curCmbViewModel);
            // Subscribing after SelectedIndex is set keeps the initial selection from showing the
            // tip or changing the language.
            languageChangeCmb.SelectionChanged += languageChangeCmb_SelectionChanged;
        }

        private void languageChangeCmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(sender is System.Windows.Controls.ComboBox comboBox))
            {
                return;
            }
            // The tip is shown before the switch, and its fallback text says the change takes
            // effect after a restart.
            Services.MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName("LanguageChangeInitCmd_lgCmbSelectionChanged_TipCon", "1", "重启生效"),
    ChangeLanguageUtil.GetLanguageName("LanguageChangeInitCmd_lgCmbSelectionChanged_Tip", "1", "语言切换提示"));
            var currCulture = new System.Globalization.CultureInfo((comboBox.SelectedItem as CmbViewModel)?.ValueDesc);
            LanguageManager.Instance.ChangeLanguage(currCulture);
        }
    }
}
