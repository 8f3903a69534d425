/* Stand-in for Windows' User32.dll, which Mono resolves to libUser32.so: GetWindowThreadProcessId
 * for the host stand-in's windows, whose handle is the id of the process that owns the window. */
#include <signal.h>
#include <errno.h>

int GetWindowThreadProcessId(int hwnd, int *pid)
{
	if (hwnd > 0 && (kill(hwnd, 0) == 0 || errno == EPERM))
	{
		if (pid) *pid = hwnd;
		return hwnd;
	}
	if (pid) *pid = 0;
	return 0;
}
