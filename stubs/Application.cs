// Stand-in for Silverlight's Application and the types its events use. Run plays the plug-in's
// part once App is created: it raises Startup, runs the work queued on the dispatcher in order,
// hands whatever a step throws to UnhandledException and rethrows it when the handler left
// Handled false, then raises Exit.
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        internal void Run()
        {
            this.Step(() => this.Startup?.Invoke(this, new StartupEventArgs()));
            Action work;
            while (Deployment.Current.Dispatcher.TryDequeue(out work))
            {
                this.Step(work);
            }
            this.Exit?.Invoke(this, EventArgs.Empty);
        }

        private void Step(Action work)
        {
            try
            {
                work();
            }
            catch (Exception exception)
            {
                var e = new ApplicationUnhandledExceptionEventArgs(exception);
                this.UnhandledException?.Invoke(this, e);
                if (!e.Handled)
                {
                    throw;
                }
            }
        }
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exceptionObject)
        {
            this.ExceptionObject = exceptionObject;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class UIElement
    {
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();

        public void BeginInvoke(Action work)
        {
            this.queue.Enqueue(work);
        }

        internal bool TryDequeue(out Action work)
        {
            return this.queue.TryDequeue(out work);
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : UIElement
    {
    }
}

namespace System.Windows.Browser
{
    // There is no web page or script engine here, so the script goes to standard error.
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            return null;
        }
    }
}
