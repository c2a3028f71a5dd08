using Gtk;

class MainClass
{
    public MainClass()
    {
        
    }
    public static void Main (string[] args)
    {
        // Init must run before any widget is created; Run then blocks, dispatching events until
        // the loop is quit.
        Application.Init ();
        MyWindow win = new MyWindow ();
        win.DeleteEvent += delegate { Application.Quit (); };
        Application.Run ();
        
}
}
