/*
 * Lazily created singleton whose indexer ChangeLanguageUtil uses for every text lookup.
 */
using MotionGO.Untils;
using System.Globalization;

namespace MotionGO.Resources.Lang
{
    /// <summary>
    /// 语言管理：按键读取 Properties.Resources 中的文字；切换语言时保存选择，下次启动生效
    /// </summary>
    public class LanguageManager
    {
        private static readonly object locker = new object();
        private static LanguageManager instance = null;

        public static LanguageManager Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both saw null from creating two
                // instances.
                if (instance == null)
                {
                    lock (locker)
                    {
                        if (instance == null)
                        {
                            instance = new LanguageManager();
                        }
                    }
                }
                return instance;
            }
        }

        public string this[string key]
        {
            get
            {
                // A key missing from the resources gives null, which ChangeLanguageUtil replaces
                // with its default text.
                return Properties.Resources.ResourceManager.GetString(key, Properties.Resources.Culture);
            }
        }

        public void ChangeLanguage(CultureInfo cultureInfo)
        {
            // This only stores the choice: Resources.Culture is left unchanged, so texts read in
            // this session keep the old language.
            IsoStoreInfoUtil.SavePrefsForUser(cultureInfo);
        }
    }
}
