// Stand-in for the Telerik.Windows.Controls.Navigation assembly, which no registry here serves.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls.DragDrop;

namespace Telerik.Windows.Controls.TreeView
{
    // Drags the pressed tree entry: on each move raises DragInfoEvent on it and shows the DragCue
    // that the handlers set in a popup beside the pointer, until the button is released.
    internal class TreeViewDragSource
    {
        private readonly RadTreeView tree;
        private readonly ContentControl cue = new ContentControl();
        private readonly Popup popup = new Popup { Placement = PlacementMode.Relative, IsHitTestVisible = false };
        private TreeViewItem item;
        private Point start;

        public TreeViewDragSource(RadTreeView tree)
        {
            this.tree = tree;
            this.popup.PlacementTarget = tree;
            this.popup.Child = new Border { Background = SystemColors.WindowBrush, Child = this.cue };
            tree.PreviewMouseLeftButtonDown += this.OnPreviewMouseLeftButtonDown;
            tree.PreviewMouseMove += this.OnPreviewMouseMove;
            tree.PreviewMouseLeftButtonUp += this.OnPreviewMouseLeftButtonUp;
        }

        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DependencyObject element = this.tree.IsDragDropEnabled ? e.OriginalSource as DependencyObject : null;
            while (element != null && !(element is TreeViewItem))
            {
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }

            this.item = element as TreeViewItem;
            this.start = e.GetPosition(this.tree);
        }

        private void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            Point point = e.GetPosition(this.tree);
            if (this.item == null || e.LeftButton != MouseButtonState.Pressed || (!this.popup.IsOpen
                && Math.Abs(point.X - this.start.X) < SystemParameters.MinimumHorizontalDragDistance
                && Math.Abs(point.Y - this.start.Y) < SystemParameters.MinimumVerticalDragDistance))
            {
                return;
            }

            // Only DragInProgress is raised here; Telerik first raises DragQuery so that handlers
            // can refuse the drag.
            DragDropOptions options = new DragDropOptions { Status = DragStatus.DragInProgress, Source = this.item };
            this.item.RaiseEvent(new DragDropEventArgs(RadDragAndDropManager.DragInfoEvent, options));
            this.cue.Content = options.DragCue;
            this.popup.HorizontalOffset = point.X + 16;
            this.popup.VerticalOffset = point.Y;
            this.popup.IsOpen = true;
            this.tree.CaptureMouse();
        }

        /// <summary>
        /// Releasing the button only hides the cue and frees capture; unlike Telerik's tree, no
        /// drop, DragComplete or drag-ended event is raised.
        /// </summary>
        private void OnPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.item = null;
            this.popup.IsOpen = false;
            this.tree.ReleaseMouseCapture();
        }
    }
}
