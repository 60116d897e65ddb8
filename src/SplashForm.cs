using System.Threading;
using System.Windows.Forms;

namespace Hoot
{
public class SplashForm
{

    // A delegate type used to close the forms on their own thread.
    private delegate void CloseDelegate();

    private static frmSplash frmsplash = null;
    private static frmMessage message = null;
    /// <summary>
    /// Runs the splash on its own STA background thread with its own message loop, so it keeps
    /// painting while startup work blocks the main thread.
    /// </summary>
    public static void ShowSplashScreen()
    {
        // Make sure it's only launched once.
        if (frmsplash != null)
            return;

        Thread thread = new Thread(new ThreadStart(SplashForm.ShowForm));
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }
    private static void ShowForm()
    {
        // The field is set only once this thread runs, so a second call made before then can start
        // another thread.
        frmsplash = new frmSplash();
        Application.Run(frmsplash);
    }
    public static void CloseForm()
    {
        // Close has to run on the thread that owns the form, so it is sent through Invoke. This
        // throws if the splash was never shown.
        if (frmsplash.Visible) frmsplash.Invoke(new CloseDelegate(SplashForm.CloseFormInternal));

    }

    private static void CloseFormInternal()
    {
        frmsplash.Close();
    }
    public static void ShowMessageScreen(frmMessage custom)
    {
        // The form is stored before the null check, so a null form returns at once and only a
        // non-null one starts the thread.
        message = custom;
        if (message == null)
            return;

        Thread thread = new Thread(new ThreadStart(SplashForm.ShowMessage));
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }
    private static void ShowMessage()
    {
        Application.Run(message);
    }
    public static void CloseMessage()
    {
        // Marshals the close onto the message form's own thread. A null message throws here.
        if (message.Visible) message.Invoke(new CloseDelegate(SplashForm.CloseMessageInternal));

    }

    private static void CloseMessageInternal()
    {
        message.Close();
    }
}
}
