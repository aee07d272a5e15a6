/*
 * Stand-in for Windows' global hotkey service (RegisterHotKey and UnregisterHotKey of user32.dll),
 * built on X11 key grabs. Mono on Linux loads it as libuser32.so from the program's folder.
 * It refuses a combination already held in this process, grabs the key on the X display's root
 * window (refused when another X client holds it), and a listener thread posts WM_HOTKEY to the
 * registering window for each press, as a ClientMessage that Mono's Windows Forms reads as a
 * posted message. Without an X display it only keeps the registrations.
 */
#include <ctype.h>
#include <pthread.h>
#include <stdlib.h>
#include <X11/Xlib.h>

#define WM_HOTKEY 0x0312
#define MOD_ALT 0x1
#define MOD_CONTROL 0x2
#define MOD_SHIFT 0x4
#define MOD_WIN 0x8
#define GRABBED_MASKS (Mod1Mask | ControlMask | ShiftMask | Mod4Mask)

/* Windows' hotkeys fire whatever the lock keys are, so each combination is grabbed also with CapsLock and NumLock. */
static const unsigned int lockMasks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

struct hotkey
{
    void *window;
    int id;
    unsigned int modifiers, key;
    unsigned int mask;
    KeyCode keycode;
    struct hotkey *next;
};

static struct hotkey *hotkeys;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static int opened, grabRefused;
static XErrorHandler previousHandler;

static int onError(Display *d, XErrorEvent *e)
{
    if (d != display)
        return previousHandler(d, e);
    if (e->error_code == BadAccess)
        grabRefused = 1;
    return 0;
}

static void *listenForKeys(void *unused)
{
    XEvent event;
    struct hotkey *h;
    Atom postMessage = XInternAtom(display, "_SWF_PostMessageAtom", False);

    for (;;)
    {
        XNextEvent(display, &event);
        if (event.type != KeyPress)
            continue;
        /* The grab ends at once, so the rest of the keys' releases reach the focused window, as on Windows. */
        XUngrabKeyboard(display, event.xkey.time);
        pthread_mutex_lock(&lock);
        for (h = hotkeys; h; h = h->next)
            if (h->keycode == event.xkey.keycode && h->mask == (event.xkey.state & GRABBED_MASKS))
            {
                XEvent message = { 0 };
                message.xclient.type = ClientMessage;
                message.xclient.window = (Window)h->window;
                message.xclient.message_type = postMessage;
                message.xclient.format = 32;
                message.xclient.data.l[0] = (long)h->window;
                message.xclient.data.l[1] = WM_HOTKEY;
                message.xclient.data.l[2] = h->id;
                message.xclient.data.l[3] = h->modifiers | (h->key << 16);
                XSendEvent(display, (Window)h->window, False, 0, &message);
                XFlush(display);
            }
        pthread_mutex_unlock(&lock);
    }
    return NULL;
}

/* Opens the listener's own X connection on first use; false where there is no display. */
static int openDisplay(void)
{
    pthread_t listener;

    if (!opened)
    {
        opened = 1;
        XInitThreads();
        display = XOpenDisplay(NULL);
        if (display)
        {
            pthread_create(&listener, NULL, listenForKeys, NULL);
            pthread_detach(listener);
        }
    }
    return display != NULL;
}

static void ungrab(struct hotkey *h)
{
    int i;

    for (i = 0; i < 4; i++)
        XUngrabKey(display, h->keycode, h->mask | lockMasks[i], DefaultRootWindow(display));
    XFlush(display);
}

/* Grabs the key on the root window; refused when another client holds it. */
static int grab(struct hotkey *h)
{
    int i;

    if (!openDisplay())
        return 1;
    h->mask = (h->modifiers & MOD_ALT ? Mod1Mask : 0) | (h->modifiers & MOD_CONTROL ? ControlMask : 0)
        | (h->modifiers & MOD_SHIFT ? ShiftMask : 0) | (h->modifiers & MOD_WIN ? Mod4Mask : 0);
    /* Virtual-key codes of letters and digits are their upper-case characters; X keysyms of letters are lower case. */
    h->keycode = XKeysymToKeycode(display, tolower(h->key));
    grabRefused = 0;
    previousHandler = XSetErrorHandler(onError);
    for (i = 0; i < 4; i++)
        XGrabKey(display, h->keycode, h->mask | lockMasks[i], DefaultRootWindow(display), False, GrabModeAsync, GrabModeAsync);
    XSync(display, False);
    XSetErrorHandler(previousHandler);
    if (grabRefused)
        ungrab(h);
    return !grabRefused;
}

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
    if (!grab(h))
    {
        free(h);
        return 0;
    }
    pthread_mutex_lock(&lock);
    h->next = hotkeys;
    hotkeys = h;
    pthread_mutex_unlock(&lock);
    return 1;
}

int UnregisterHotKey(void *window, int id)
{
    struct hotkey **p = &hotkeys, *h;
    int found = 0;

    pthread_mutex_lock(&lock);
    while ((h = *p))
    {
        if (h->window == window && h->id == id)
        {
            *p = h->next;
            if (display)
                ungrab(h);
            free(h);
            found = 1;
        }
        else
            p = &h->next;
    }
    pthread_mutex_unlock(&lock);
    return found;
}
