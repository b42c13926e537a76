/* Stands in for the few Windows API functions (kernel32, user32) that the programs call through
   DllImport, so that they run under Mono on Linux. Built as libkernel32.so and libuser32.so. */
#include <stdio.h>
#include <string.h>
#include <ctype.h>
#include <stdint.h>
#include <stdlib.h>

static void trim(char *s)
{
    char *p = s;
    size_t n;
    while (isspace((unsigned char)*p)) p++;
    memmove(s, p, strlen(p) + 1);
    n = strlen(s);
    while (n > 0 && isspace((unsigned char)s[n - 1])) s[--n] = 0;
}

/* kernel32: reads key from [section] of an INI file; the default when file, section or key is absent. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char file[4096], line[4096], current[1024] = "";
    const char *value = def ? def : "";
    FILE *f;
    size_t i;
    snprintf(file, sizeof file, "%s", path ? path : "");
    for (i = 0; file[i]; i++) if (file[i] == '\\') file[i] = '/';
    f = fopen(file, "r");
    if (f) {
        static char found[4096];
        while (fgets(line, sizeof line, f)) {
            char *eq;
            trim(line);
            if (line[0] == '[') {
                char *end = strchr(line, ']');
                if (end) *end = 0;
                snprintf(current, sizeof current, "%s", line + 1);
                trim(current);
            } else if ((eq = strchr(line, '=')) && section && key && strcasecmp(current, section) == 0) {
                *eq = 0;
                trim(line);
                if (strcasecmp(line, key) == 0) {
                    snprintf(found, sizeof found, "%s", eq + 1);
                    trim(found);
                    value = found;
                    break;
                }
            }
        }
        fclose(f);
    }
    if (size <= 0) return 0;
    snprintf(ret, (size_t)size, "%s", value);
    return (int)strlen(ret);
}

/* user32: the X11 window system of Mono's WinForms has no native scroll positions, so the position
   set for a window's bar is kept here and read back. A window is known by the low 32 bits of its
   handle, since GetScrollPos is declared with an int handle and SetScrollPos with an IntPtr. */
struct scroll_pos { unsigned int hwnd; int bar; int pos; };
static struct scroll_pos *positions;
static size_t position_count, position_size;

static struct scroll_pos *find_pos(unsigned int hwnd, int bar, int add)
{
    size_t i;
    for (i = 0; i < position_count; i++)
        if (positions[i].hwnd == hwnd && positions[i].bar == bar) return &positions[i];
    if (!add) return NULL;
    if (position_count == position_size) {
        size_t size = position_size ? position_size * 2 : 16;
        struct scroll_pos *grown = realloc(positions, size * sizeof *grown);
        if (!grown) return NULL;
        positions = grown;
        position_size = size;
    }
    positions[position_count].hwnd = hwnd;
    positions[position_count].bar = bar;
    positions[position_count].pos = 0;
    return &positions[position_count++];
}

/* The position last set for the window's bar; 0 before any was set. */
int GetScrollPos(int hwnd, int bar)
{
    struct scroll_pos *p = find_pos((unsigned int)hwnd, bar, 0);
    return p ? p->pos : 0;
}

/* Keeps the position for the window's bar and returns the one it had before. */
int SetScrollPos(void *hwnd, int bar, int pos, int redraw)
{
    struct scroll_pos *p = find_pos((unsigned int)(uintptr_t)hwnd, bar, 1);
    int previous;
    (void)redraw;
    if (!p) return 0;
    previous = p->pos;
    p->pos = pos;
    return previous;
}
