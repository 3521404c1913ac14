/* Stand-in for the few Windows API functions (user32.dll, kernel32.dll) that the main program
 * calls through DllImport and that Mono has no Linux counterpart for. Built as libptaxwin32.so
 * and mapped by PersonalTAX.exe.config. Window functions act on X11 windows that Mono's WinForms
 * manages itself, so they only report success; the disk and memory figures are read for real. */
#include <stdint.h>
#include <string.h>
#include <sys/statvfs.h>
#include <sys/sysinfo.h>

int LockWindowUpdate(void *hWnd) { (void)hWnd; return 1; }
int SetForegroundWindow(void *hWnd) { (void)hWnd; return 1; }
int ShowWindowAsync(void *hWnd, int cmdShow) { (void)hWnd; (void)cmdShow; return 1; }

/* Path comes as UTF-8 (Mono marshals string as char* on Linux). */
int GetDiskFreeSpaceEx(const char *path, int64_t *freeAvailable, int64_t *total, int64_t *totalFree)
{
    struct statvfs s;
    if (statvfs(path, &s) != 0) return 0;
    *freeAvailable = (int64_t)s.f_bavail * s.f_frsize;
    *total = (int64_t)s.f_blocks * s.f_frsize;
    *totalFree = (int64_t)s.f_bfree * s.f_frsize;
    return 1;
}

typedef struct { uint32_t dwLength, dwMemoryLoad, dwTotalPhys, dwAvailPhys, dwTotalPageFile, dwAvailPageFile, dwTotalVirtual, dwAvailVirtual; } MEMORYSTATUS;

static uint32_t clamp(unsigned long long v) { return v > 0xFFFFFFFFull ? 0xFFFFFFFFu : (uint32_t)v; }

void GlobalMemoryStatus(MEMORYSTATUS *m)
{
    struct sysinfo i;
    if (sysinfo(&i) != 0) return;
    unsigned long long unit = i.mem_unit, total = i.totalram * unit, avail = i.freeram * unit;
    m->dwLength = sizeof(MEMORYSTATUS);
    m->dwMemoryLoad = total ? (uint32_t)(100 - avail * 100 / total) : 0;
    m->dwTotalPhys = clamp(total);
    m->dwAvailPhys = clamp(avail);
    m->dwTotalPageFile = clamp((i.totalram + i.totalswap) * unit);
    m->dwAvailPageFile = clamp((i.freeram + i.freeswap) * unit);
    m->dwTotalVirtual = 0xFFFFFFFFu;
    m->dwAvailVirtual = 0xFFFFFFFFu;
}

typedef struct { uint32_t dwLength, dwMemoryLoad; uint64_t ullTotalPhys, ullAvailPhys, ullTotalPageFile, ullAvailPageFile, ullTotalVirtual, ullAvailVirtual, ullAvailExtendedVirtual; } MEMORYSTATUSEX;

int GlobalMemoryStatusEx(MEMORYSTATUSEX *m)
{
    struct sysinfo i;
    if (m == 0 || m->dwLength != sizeof(MEMORYSTATUSEX) || sysinfo(&i) != 0) return 0;
    unsigned long long unit = i.mem_unit, total = i.totalram * unit, avail = i.freeram * unit;
    m->dwMemoryLoad = total ? (uint32_t)(100 - avail * 100 / total) : 0;
    m->ullTotalPhys = total;
    m->ullAvailPhys = avail;
    m->ullTotalPageFile = (i.totalram + i.totalswap) * unit;
    m->ullAvailPageFile = (i.freeram + i.freeswap) * unit;
    m->ullTotalVirtual = 1ull << 47;
    m->ullAvailVirtual = 1ull << 47;
    m->ullAvailExtendedVirtual = 0;
    return 1;
}
