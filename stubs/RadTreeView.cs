// Stand-in for the Telerik.Windows.Controls.Navigation assembly, which no registry here serves.
using System.Windows.Controls;
using Telerik.Windows.Controls.TreeView;

namespace Telerik.Windows.Controls
{
    public class RadTreeView : System.Windows.Controls.TreeView
    {
        public RadTreeView()
        {
            new TreeViewDragSource(this);
        }

        public bool IsDragDropEnabled { get; set; }
    }

    public class RadTreeViewItem : TreeViewItem
    {
    }
}
