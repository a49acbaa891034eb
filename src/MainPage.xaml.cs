/*
 * Builds one sample tree for the tree view: a root Foo holds three groups, a Foos with one Foo, a
 * Bars with two Bars and a Whatsits with one Whatsit.
 */
using System.Windows.Controls;
using System.Collections.ObjectModel;

namespace TreeViewComplexHierarchyExample
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            // Required to initialize variables
            InitializeComponent();
            // organize the data in a data structure foo(s) > bar(s) whatsit(s)

            var Foos = new Foos();
            Foos.Children.Add(new Foo("Foo 2"));

            var Bars = new Bars();
            Bars.Children.Add(new Bar("Bar"));
            Bars.Children.Add(new Bar("Bar"));

            var Whatsits = new Whatsits();
            Whatsits.Children.Add(new Whatsit("Whatsit"));

            var Foo = new Foo("Foo 1");
            // These adds compile because Foo.Children holds Item, the base of all three group
            // types.
            Foo.Children.Add(Foos);
            Foo.Children.Add(Bars);
            Foo.Children.Add(Whatsits);

            // ItemsSource takes a collection of roots, so the single root Foo is wrapped in a
            // one-item list.
            var TopFoos = new ObservableCollection<Foo>();
            TopFoos.Add(Foo);

            radTreeView.ItemsSource = TopFoos;
        }
    }
}
