/*
 * Stand-in for the Windows calls Foritter makes through DllImport (user32.dll, gdi32.dll),
 * so that it runs under Mono on Linux. There is no window manager behind these: each
 * answers what lets the program go on (success, a non-null region, no foreground window).
 * DestroyIcon frees the icon for real: under Mono, Bitmap.GetHicon's handle is a GDI+ image.
 * Loaded through MONO_CONFIG by stubs/win32/run.
 */
#include <stdint.h>

int GdipDisposeImage(void *image);

static int region;

int RegisterHotKey(void *hwnd, int id, int modifiers, int key) { return 1; }
int UnregisterHotKey(void *hwnd, int id) { return 1; }
void *CreateRoundRectRgn(int x1, int y1, int x2, int y2, int cx, int cy) { return &region; }
int SetWindowRgn(void *hwnd, void *rgn, int redraw) { return 1; }
void *GetForegroundWindow(void) { return 0; }
int GetWindowThreadProcessId(void *hwnd, void *process_id) { return 0; }
int AttachThreadInput(int attach, int attach_to, int do_attach) { return 1; }
int DestroyIcon(void *icon) { return GdipDisposeImage(icon) == 0; }
