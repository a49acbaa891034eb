// Stand-in for the Silverlight plug-in, as the program's Main: it creates App and runs it.
using TreeViewComplexHierarchyExample;

internal static class Plugin
{
    internal static void Main()
    {
        Start();
    }

    internal static App Start()
    {
        var app = new App();
        app.Run();
        return app;
    }
}
