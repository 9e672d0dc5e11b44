/* Stands in for the hotkey calls of Windows' user32.dll. */
int RegisterHotKey(void *hWnd, int id, unsigned modifiers, unsigned vk) { return 1; }
int UnregisterHotKey(void *hWnd, int id) { return 1; }
