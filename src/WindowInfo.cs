/*
 * Immutable record pairing a native window handle with its process details, title and icon.
 */
using System.Drawing;

namespace ZaldaRo;

public sealed record WindowInfo(
    nint Handle,
    string ApplicationName,
    string ProcessName,
    int ProcessId,
    string WindowTitle,
    Icon Icon
);
