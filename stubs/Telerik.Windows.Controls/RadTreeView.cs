// Stand-in for the control library Telerik.Windows.Controls, which no registry serves: only the
// members that this program's XAML and code use, on top of WPF's own TreeView. None of the real
// library's drawing or behaviour is rebuilt here.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTreeView : TreeView
    {
    }
}
