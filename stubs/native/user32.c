/* Stand-in for the two user32.dll functions the program imports (MainForm.HotKey), built as
   libuser32.so, which Mono loads for DllImport("user32.dll") when its folder is on LD_LIBRARY_PATH.
   It keeps the table of registered hot keys of this process: a key combination already taken is
   refused, and only a registered (window, id) can be unregistered. It grabs no key on the X display,
   so a registered hot key never sends WM_HOTKEY. */
#include <stdint.h>

#define MAX_HOTKEYS 64

struct hotkey { intptr_t hwnd; int id; unsigned mods; unsigned vk; int used; };
static struct hotkey table[MAX_HOTKEYS];

int RegisterHotKey(intptr_t hwnd, int id, unsigned mods, unsigned vk)
{
    int i, free_slot = -1;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (!table[i].used) { if (free_slot < 0) free_slot = i; continue; }
        if (table[i].mods == mods && table[i].vk == vk) return 0;
    }
    if (free_slot < 0) return 0;
    table[free_slot] = (struct hotkey){ hwnd, id, mods, vk, 1 };
    return 1;
}

int UnregisterHotKey(intptr_t hwnd, int id)
{
    int i;
    for (i = 0; i < MAX_HOTKEYS; i++)
        if (table[i].used && table[i].hwnd == hwnd && table[i].id == id) { table[i].used = 0; return 1; }
    return 0;
}
