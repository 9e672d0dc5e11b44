/*
 * Shows one window that registers HotkeyManager once a handle exists, unregisters it before the
 * handle goes away, and offers each window message to the manager first; on RestoreAllRequested
 * every open form is shown and set to normal size.
 */
using System.Windows.Forms;

namespace ZaldaRo;

public sealed class MainForm : Form
{
    private readonly HotkeyManager hotkeyManager = new();

    public MainForm()
    {
        hotkeyManager.RestoreAllRequested += (_, _) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                form.Show();
                form.WindowState = FormWindowState.Normal;
            }
        };
    }

    [STAThread]
    public static void Main() => Application.Run(new MainForm());

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        // The title shows whether Register returned true.
        Text = hotkeyManager.Register(Handle)
            ? "Ctrl+Shift+H restores all windows"
            : "Ctrl+Shift+H is held by another program";
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
        hotkeyManager.Unregister(Handle);
        base.OnHandleDestroyed(e);
    }

    protected override void WndProc(ref Message m)
    {
        // A message the manager reports as handled skips the base window procedure.
        if (!hotkeyManager.HandleMessage(ref m))
        {
            base.WndProc(ref m);
        }
    }
}
