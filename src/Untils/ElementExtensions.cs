/*
 * Climbs the visual parents of an element to the nearest ancestor assignable to a given runtime
 * Type; it is a non-generic counterpart of VisualTreeUtil.FindParent.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace MotionGO.Untils
{
    /// <summary>
    /// 元素扩展
    /// </summary>
    public static class ElementExtensions
    {
        /// <summary>
        /// 向上查找最近的指定类型父元素，没有时为 null
        /// </summary>
        public static DependencyObject FindVisualParent(DependencyObject element, Type type)
        {
            // The starting element itself is never tested.
            DependencyObject parent = VisualTreeHelper.GetParent(element);
            while (parent != null && !type.IsInstanceOfType(parent))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent;
        }
    }
}
