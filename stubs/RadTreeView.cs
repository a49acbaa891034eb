// Stand-in for the tree view control of the Telerik.Windows.Controls.Navigation library: it holds
// the items it is given and draws nothing.
using System.Collections;
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class RadTreeView : UIElement
    {
        public IEnumerable ItemsSource { get; set; }
    }
}
