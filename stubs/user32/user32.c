/*
 * Stand-in for the global hotkey functions of Windows' user32.dll (RegisterHotKey and
 * UnregisterHotKey). Mono on Linux loads it as libuser32.so from the program's folder.
 * It keeps the hotkeys registered in this process and refuses a combination that is already
 * held, as Windows does. No key press reaches it: WM_HOTKEY is never sent from here.
 */
#include <stdlib.h>

struct hotkey
{
    void *window;
    int id;
    unsigned int modifiers, key;
    struct hotkey *next;
};

static struct hotkey *hotkeys;

int RegisterHotKey(void *window, int id, unsigned int modifiers, unsigned int key)
{
    struct hotkey *h;

    for (h = hotkeys; h; h = h->next)
        if (h->modifiers == modifiers && h->key == key)
            return 0;

    h = malloc(sizeof *h);
    h->window = window;
    h->id = id;
    h->modifiers = modifiers;
    h->key = key;
    h->next = hotkeys;
    hotkeys = h;
    return 1;
}

int UnregisterHotKey(void *window, int id)
{
    struct hotkey **p = &hotkeys, *h;
    int found = 0;

    while ((h = *p))
    {
        if (h->window == window && h->id == id)
        {
            *p = h->next;
            free(h);
            found = 1;
        }
        else
            p = &h->next;
    }
    return found;
}
