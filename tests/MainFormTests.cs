/*
 * Checks that a hidden MainForm stays hidden for one message id and is shown again for another.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace ZaldaRo.Tests;

public class MainFormTests
{
    [Test]
    public void HotkeyShowsHiddenForm()
    {
        using var form = new MainForm();
        form.Show();
        form.Hide();
        Send(form, 1);
        Assert.That(form.Visible, Is.False);
        Send(form, 0x5341);
        Assert.That(form.Visible, Is.True);
        Assert.That(form.Text, Is.EqualTo("Ctrl+Shift+H restores all windows"));
    }

    private static void Send(Form form, int id)
    {
        var message = Message.Create(form.Handle, 0x0312, (IntPtr)id, IntPtr.Zero);
        // WindowTarget passes the message to the form's overridden WndProc, so no real key press
        // is needed.
        form.WindowTarget.OnMessage(ref message);
    }
}
