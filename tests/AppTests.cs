/*
 * Runs the program through Plugin.Start and checks two results: the tree bound to the page's
 * RadTreeView, and the script that an error queued on the shared dispatcher writes to standard
 * error.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using Xunit;

namespace TreeViewComplexHierarchyExample
{
    // Both tests start the program, and the stand-ins keep static state, so they stay in one
    // class and never run in parallel.
    public class AppTests
    {
        [Fact]
        public void StartPutsTheTreeOnScreen()
        {
            var page = Assert.IsType<MainPage>(Plugin.Start().RootVisual);

            // ItemsSource must hold exactly one Foo, whose children are a Foos, a Bars and a
            // Whatsits, in that order.
            var foo = Assert.IsType<Foo>(Assert.Single(page.radTreeView.ItemsSource));
            Assert.Equal("Foo 1", foo.Name);
            Assert.Collection(foo.Children,
                item => Assert.Equal("Foo 2", Assert.Single(Assert.IsType<Foos>(item).Children).Name),
                item => Assert.Equal(new[] { "Bar", "Bar" }, Assert.IsType<Bars>(item).Children.Select(bar => bar.Name)),
                item => Assert.Equal("Whatsit", Assert.Single(Assert.IsType<Whatsits>(item).Children).Name));
        }

        [Fact]
        public void UnhandledErrorIsReportedToThePage()
        {
            var standardError = Console.Error;
            var error = new StringWriter();
            Console.SetError(error);
            try
            {
                // Queued before Start, this runs after Startup. Start returns normally only if the
                // handler sets Handled, because Step rethrows otherwise.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { throw new InvalidOperationException("say \"no\"\r\nagain"); });
                Plugin.Start();
            }
            finally
            {
                // Restored in finally so that later output goes to the real stream even when Start
                // throws.
                Console.SetError(standardError);
            }

            // The message's double quotes are expected as apostrophes, and its CR LF as an escaped
            // \n.
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application say 'no'\\nagain", error.ToString());
        }
    }
}
