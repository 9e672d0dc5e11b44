/*
 * Turns a system-wide Ctrl+Shift+H hotkey, registered on a window, into a RestoreAllRequested
 * event: the owner registers with its handle, forwards window messages to HandleMessage, and
 * unregisters with the same handle.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZaldaRo;

public sealed class HotkeyManager
{
    private const int HotkeyId = 0x5341;

    private const int WmHotkey = 0x0312;
    private const uint ModControl = 0x0002;
    private const uint ModShift = 0x0004;
    private const uint VkH = 0x48;

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    public event EventHandler? RestoreAllRequested;

    public bool Register(IntPtr handle)
    {
        // False means the combination could not be registered, for example because another program
        // already holds it.
        return RegisterHotKey(handle, HotkeyId, ModControl | ModShift, VkH);
    }

    public void Unregister(IntPtr handle)
    {
        if (handle != IntPtr.Zero)
        {
            UnregisterHotKey(handle, HotkeyId);
        }
    }

    public bool HandleMessage(ref Message message)
    {
        // Messages with another code or hotkey id return false, leaving them to the caller.
        if (message.Msg != WmHotkey || message.WParam.ToInt32() != HotkeyId)
        {
            return false;
        }

        RestoreAllRequested?.Invoke(this, EventArgs.Empty);
        return true;
    }
}
