/*
 * Registers the tunnelling routed event PermissionChangeAttached, with the Add/Remove handler pair
 * that lets handlers be attached to any UIElement. Tunnel routing delivers the event from the root
 * down toward its source.
 */
using System.Windows;

namespace MotionGO.Events
{
    public static class CustomEvents
    {
        public static readonly RoutedEvent PermissionChangeAttachedEvent = EventManager.RegisterRoutedEvent(
            "PermissionChangeAttached", RoutingStrategy.Tunnel, typeof(RoutedEventHandler), typeof(CustomEvents));

        public static void AddPermissionChangeAttachedHandler(UIElement element, RoutedEventHandler handler)
        {
            element.AddHandler(PermissionChangeAttachedEvent, handler);
        }

        public static void RemovePermissionChangeAttachedHandler(UIElement element, RoutedEventHandler handler)
        {
            element.RemoveHandler(PermissionChangeAttachedEvent, handler);
        }
    }
}
