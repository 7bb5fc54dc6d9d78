using System.Windows;

namespace TreeViewDragCue
{
    public partial class App : Application
    {
    }
}
