/*
 * Fills a Telerik tree with four sample nodes and, while a node is dragged, replaces the drag cue
 * with that node's data drawn through the "NodesTreeNodeTemplate" resource. The constructor hooks
 * the drag handler, and Window_Loaded supplies the data.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;
using Telerik.Windows.Controls.TreeView;

namespace TreeViewDragCue
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            this.treeView.AddHandler(RadDragAndDropManager.DragInfoEvent, new System.EventHandler<DragDropEventArgs>(this.OnDragInfo));
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var nodeList = new ObservableCollection<NodeData>();
            nodeList.Add(new NodeData { Name = "NodeData 1" });
            nodeList.Add(new NodeData { Name = "NodeData 2" });
            nodeList.Add(new NodeData { Name = "NodeData 3" });
            nodeList.Add(new NodeData { Name = "NodeData 4" });
            Nodes.ItemsSource = nodeList;
        }

        private void OnDragInfo(object sender, DragDropEventArgs e)
        {
            // Other drag statuses leave the cue unchanged.
            if (e.Options.Status == DragStatus.DragInProgress)
            {
                FrameworkElement element = e.Options.Source;

                ContentControl contentControl = new ContentControl();
                // The cue gets the dragged element's bound data, not the element itself, so the
                // template redraws it as a fresh copy.
                contentControl.Content = element.DataContext;
                // FindResource throws if the key is missing; a resource that isn't a DataTemplate
                // gives null.
                contentControl.ContentTemplate = this.FindResource("NodesTreeNodeTemplate") as DataTemplate;

                e.Options.DragCue = contentControl;
            }
        }
    }

    /// <summary>
    /// The sample data sets only Name, so Key stays 0 and the other strings stay null.
    /// </summary>
    public class NodeData
    {
        public int Key { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
    }
}
