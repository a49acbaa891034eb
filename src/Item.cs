using System;
using System.Collections.ObjectModel;

namespace TreeViewComplexHierarchyExample
{
    // Base class for Foos, Bars and Whatsits
    public abstract class Item  // top level class
    {
        protected Item() { }

        public String Name { get; set; }
    }

    /// <summary>
    /// Each group type keeps a fixed Name, and that Name is the text its tree node shows.
    /// </summary>
    public class Foos : Item    // variable class that is used to hold a variable number of Foo
    {
        public Foos()
            : base()
        {
            this.Name = "Foos";
            this.Children = new ObservableCollection<Foo>();
        }

        public ObservableCollection<Foo> Children { get; set; }
    }

    /// <summary>
    /// Foo does not derive from Item, so a Foo can hold Foos, Bars and Whatsits groups but cannot
    /// sit directly in another Foo's Children.
    /// </summary>
    public class Foo            // class that can be included in a Foos
    {
        public Foo(String name)
        {
            this.Name = name;
            this.Children = new ObservableCollection<Item>();
        }

        public String Name { get; set; }

        /// <summary>
        /// Children accepts any Item, so several groups of the same kind may be added, and each
        /// shows as its own node.
        /// </summary>
        public ObservableCollection<Item> Children { get; set; }
    }

    public class Bars : Item    // variable class that is used to hold a variable number of Bar
    {
        public Bars()
        {
            this.Name = "Bars";
            this.Children = new ObservableCollection<Bar>();
        }

        public ObservableCollection<Bar> Children { get; set; }
    }

    public class Whatsits : Item // variable class that is used to hold a variable number of Whatsit
    {
        public Whatsits()
        {
            this.Name = "Whatsits";
            this.Children = new ObservableCollection<Whatsit>();
        }

        public ObservableCollection<Whatsit> Children { get; set; }
    }

    /// <summary>
    /// Whatsit and Bar have no Children, so they are the leaves of the tree.
    /// </summary>
    public class Whatsit        // class that can be included in a Whatsits
    {
        public Whatsit(String name)
        {
            this.Name = name;
        }

        public String Name { get; set; }
    }

    public class Bar            // class that can be included in a Bars
    {
        public Bar(String name)
        {
            this.Name = name;
        }

        public String Name { get; set; }
    }

}
