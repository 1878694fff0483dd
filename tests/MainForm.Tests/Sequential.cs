using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms crashes when test classes open windows on several threads at once, so the
// test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Mono draws text through one font map that two threads must not use at once: while a window of
// another thread (the splash, the search results) opens, closes or is drawn, the test thread only
// waits and handles none of its own window's messages.
static class OtherThread
{
    // The other thread adds and removes its window while the list is read.
    public static T Window<T>() where T : Form
    {
        try { return Application.OpenForms.OfType<T>().FirstOrDefault(); }
        catch (InvalidOperationException) { return Window<T>(); }
    }

    public static void Wait(Func<bool> until)
    {
        for (int i = 0; i < 500 && !until(); i++) Thread.Sleep(20);
        Thread.Sleep(200);
    }
}
