// Stand-in for what the Silverlight SDK's markup compile writes from App.xaml and MainPage.xaml.
// The stand-ins draw nothing, so the XAML is not read: only the named part that the code uses
// is made.
namespace TreeViewComplexHierarchyExample
{
    public partial class App
    {
        public void InitializeComponent()
        {
        }
    }

    public partial class MainPage
    {
        internal Telerik.Windows.Controls.RadTreeView radTreeView;

        public void InitializeComponent()
        {
            this.radTreeView = new Telerik.Windows.Controls.RadTreeView();
        }
    }
}
