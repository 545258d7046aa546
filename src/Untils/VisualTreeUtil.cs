/*
 * Generic visual-tree searches: FindVisualChild descends depth-first and FindParent climbs. Both
 * follow visual links only, so an element not yet in the visual tree is not found.
 */
using System.Windows;
using System.Windows.Media;

namespace MotionGO.Untils
{
    /// <summary>
    /// 可视树查找
    /// </summary>
    public static class VisualTreeUtil
    {
        /// <summary>
        /// 深度优先查找第一个 T 类型的子元素
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                // A child of type T is returned before its own descendants are searched, and an
                // earlier sibling's whole subtree is searched before later siblings.
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// 向上查找最近的 T 类型父元素
        /// </summary>
        public static T FindParent<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = VisualTreeHelper.GetParent(child);
            while (parent != null && !(parent is T))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent as T;
        }
    }
}
