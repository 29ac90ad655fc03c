// Stand-in for the control library Telerik.Windows.Controls, which no registry serves: only the
// members that this program's XAML and code use, on top of WPF's own TreeView. None of the real
// library's drawing or behaviour is rebuilt here.
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadTreeView : TreeView
    {
        public static readonly DependencyProperty IsOptionElementsEnabledProperty =
            DependencyProperty.Register("IsOptionElementsEnabled", typeof(bool), typeof(RadTreeView));

        public bool IsOptionElementsEnabled
        {
            get { return (bool)this.GetValue(IsOptionElementsEnabledProperty); }
            set { this.SetValue(IsOptionElementsEnabledProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        public static readonly DependencyProperty CheckStateProperty =
            DependencyProperty.Register("CheckState", typeof(ToggleState), typeof(RadTreeViewItem));

        public ToggleState CheckState
        {
            get { return (ToggleState)this.GetValue(CheckStateProperty); }
            set { this.SetValue(CheckStateProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }
    }
}
