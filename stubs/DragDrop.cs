// Stand-in for the Telerik.Windows.Controls.Navigation assembly, which no registry here serves.
using System;
using System.Windows;

namespace Telerik.Windows.Controls.DragDrop
{
    public static class RadDragAndDropManager
    {
        public static readonly RoutedEvent DragInfoEvent = EventManager.RegisterRoutedEvent(
            "DragInfo", RoutingStrategy.Bubble, typeof(EventHandler<DragDropEventArgs>), typeof(RadDragAndDropManager));
    }

    public class DragDropEventArgs : RoutedEventArgs
    {
        public DragDropEventArgs(RoutedEvent routedEvent, DragDropOptions options) : base(routedEvent)
        {
            this.Options = options;
        }

        public DragDropOptions Options { get; private set; }
    }

    public class DragDropOptions
    {
        public DragStatus Status { get; set; }

        public FrameworkElement Source { get; set; }

        public object DragCue { get; set; }
    }

    public enum DragStatus
    {
        /// <summary>
        /// This stub has only DragInProgress; Telerik's DragStatus also has query, complete and
        /// cancel values.
        /// </summary>
        DragInProgress
    }
}
