/*
 * Wraps LanguageManager's indexer with fallback text for callers across the app.
 */
using MotionGO.Resources.Lang;

namespace MotionGO.Untils
{
    /// <summary>
    /// 按资源键取当前语言的文字，资源中没有该键时返回默认文字
    /// </summary>
    public static class ChangeLanguageUtil
    {
        public static string GetLanguageName(string key, string defaultText)
        {
            string text = LanguageManager.Instance[key];
            // An empty resource string also falls back, so a blank translation cannot blank out a
            // label.
            return string.IsNullOrEmpty(text) ? defaultText : text;
        }

        /// <summary>
        /// 资源键为 key 与 id 直接相连
        /// </summary>
        public static string GetLanguageName(string key, string id, string defaultText)
        {
            // For example, key "Menu_" and id "Open" look up "Menu_Open"; no separator is added.
            return GetLanguageName(key + id, defaultText);
        }
    }
}
