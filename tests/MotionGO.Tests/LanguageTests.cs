/*
 * Checks that a text lookup by key and id returns the expected text or the given default, and that
 * a culture passed to the language manager is saved as the user's preference and read back.
 */
using System.Globalization;
using MotionGO.Resources.Lang;
using MotionGO.Untils;
using Xunit;

namespace MotionGO.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LookupJoinsKeyAndIdAndFallsBackToTheDefaultText()
        {
            Assert.Equal("English", ChangeLanguageUtil.GetLanguageName("en", "-US", "x"));
            Assert.Equal("重启生效", ChangeLanguageUtil.GetLanguageName("LanguageChangeInitCmd_lgCmbSelectionChanged_TipCon", "1", "重启生效"));
        }

        [Fact]
        public void ChosenLanguageIsReadBackAtTheNextStart()
        {
            // The preference outlives the test, so the old one is captured here and restored in
            // the finally block.
            CultureInfo before = IsoStoreInfoUtil.GetPrefsForUser();
            try
            {
                LanguageManager.Instance.ChangeLanguage(new CultureInfo("ru-RU"));
                Assert.Equal("ru-RU", IsoStoreInfoUtil.GetPrefsForUser().Name);
            }
            finally
            {
                IsoStoreInfoUtil.SavePrefsForUser(before);
            }
        }
    }
}
