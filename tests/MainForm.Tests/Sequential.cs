using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms crashes when test classes open windows on several threads at once, so the
// test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Mono draws text through one font map that two threads must not use at once: while a window of
// another thread (the splash, a worker's message box) opens, closes or is drawn, the test thread
// only waits and handles none of its own window's messages.
static class OtherThread
{
    // The other thread adds and removes its window while the list is read.
    public static T Window<T>(Func<T, bool> which = null) where T : Form
    {
        try { return Application.OpenForms.OfType<T>().FirstOrDefault(which ?? (f => true)); }
        catch (InvalidOperationException) { return Window(which); }
    }

    // What closed windows left to the finalizer thread (fonts, drawing surfaces) is finalized
    // before another thread starts drawing.
    public static void Collect()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    public static void Wait(Func<bool> until)
    {
        for (int i = 0; i < 500 && !until(); i++) Thread.Sleep(20);
        Thread.Sleep(200);
    }

    // The text of the message box a worker thread shows, read and closed as a user does.
    public static string MessageBox()
    {
        Form box = null;
        Wait(() => (box = Window<Form>(IsMessageBox)) != null);
        string text = TextOf(box);
        box.Invoke((MethodInvoker)box.Close);
        Wait(() => Window<Form>(IsMessageBox) == null);
        return text;
    }

    public static bool IsMessageBox(Form f)
    {
        return f.GetType().Name == "MessageBoxForm";
    }

    public static string TextOf(Form messageBox)
    {
        return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(messageBox);
    }
}
