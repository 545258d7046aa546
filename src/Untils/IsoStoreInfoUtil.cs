/*
 * Stores the chosen UI culture by name in a text file in the user's isolated storage, scoped to
 * user and assembly. Bootstrapper reads it at startup and LanguageManager writes it.
 */
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;

namespace MotionGO.Untils
{
    /// <summary>
    /// 用户独立存储中保存的语言选择
    /// </summary>
    public static class IsoStoreInfoUtil
    {
        private const string PrefsFileName = "LanguagePrefs.txt";

        /// <summary>
        /// 上次保存的语言；没有保存过时为当前界面语言，不返回 null
        /// </summary>
        public static CultureInfo GetPrefsForUser()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (store.FileExists(PrefsFileName))
                {
                    using (StreamReader reader = new StreamReader(store.OpenFile(PrefsFileName, FileMode.Open, FileAccess.Read)))
                    {
                        string name = reader.ReadToEnd().Trim();
                        // An empty or whitespace-only file counts as no choice, while a name that
                        // is not a valid culture makes new CultureInfo throw.
                        if (name.Length > 0)
                        {
                            return new CultureInfo(name);
                        }
                    }
                }
            }
            return CultureInfo.CurrentUICulture;
        }

        public static void SavePrefsForUser(CultureInfo cultureInfo)
        {
            // FileMode.Create truncates any earlier file, so only the latest name remains.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            using (StreamWriter writer = new StreamWriter(store.OpenFile(PrefsFileName, FileMode.Create, FileAccess.Write)))
            {
                writer.Write(cultureInfo.Name);
            }
        }
    }
}
