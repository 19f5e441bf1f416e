/*
 * Stand-in for Windows' user32.dll, the host these machines lack: only the functions that
 * MediaKeyBinderV3 and the WindowsInput stand-in call, built into libuser32.so for Mono.
 *
 * RegisterHotKey grabs the key combination on the X root window; a thread waits for those key
 * presses and posts WM_HOTKEY to the registering window the way Mono's X11 driver takes a posted
 * message. SendInput, ReleaseCapture and SendMessage only write their call as one line, to the
 * file that USER32_STUB_LOG names or else to standard output.
 */
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

#define MOD_ALT 0x1
#define MOD_CONTROL 0x2
#define MOD_SHIFT 0x4
#define MOD_WIN 0x8
#define WM_HOTKEY 0x0312
#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x2
#define MAX_HOTKEYS 64
#define USED_MODIFIERS (ShiftMask | ControlMask | Mod1Mask | Mod4Mask)

typedef struct {
    int used;
    Window hwnd;
    int id;
    unsigned int modifiers; /* the MOD_* flags */
    unsigned int vk;
    KeyCode keycode;
    unsigned int state; /* the X modifier mask */
} hotkey_t;

typedef struct {
    uint16_t wVk;
    uint16_t wScan;
    uint32_t dwFlags;
    uint32_t time;
    uintptr_t dwExtraInfo;
} KEYBDINPUT;

typedef struct {
    uint32_t type;
    union {
        KEYBDINPUT ki;
    } u;
} INPUT;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static hotkey_t hotkeys[MAX_HOTKEYS];
static Display *display = NULL;
static Atom post_message_atom;
static int grab_failed;

/* NumLock (Mod2) and CapsLock (Lock) must not stop a hotkey, as on Windows. */
static const unsigned int lock_masks[] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

static void log_line(const char *format, ...)
{
    const char *path = getenv("USER32_STUB_LOG");
    FILE *out = path != NULL ? fopen(path, "a") : stdout;
    va_list args;
    if (out == NULL)
        return;
    va_start(args, format);
    vfprintf(out, format, args);
    va_end(args);
    fputc('\n', out);
    if (out == stdout)
        fflush(out);
    else
        fclose(out);
}

/* The X keysym of a Windows virtual-key code, or NoSymbol for a key with none. */
static KeySym vk_to_keysym(unsigned int vk)
{
    static const struct { unsigned int vk; KeySym keysym; } keys[] = {
        { 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x0C, XK_Clear }, { 0x0D, XK_Return },
        { 0x13, XK_Pause }, { 0x14, XK_Caps_Lock }, { 0x1B, XK_Escape }, { 0x20, XK_space },
        { 0x21, XK_Prior }, { 0x22, XK_Next }, { 0x23, XK_End }, { 0x24, XK_Home },
        { 0x25, XK_Left }, { 0x26, XK_Up }, { 0x27, XK_Right }, { 0x28, XK_Down },
        { 0x2C, XK_Print }, { 0x2D, XK_Insert }, { 0x2E, XK_Delete }, { 0x5D, XK_Menu },
        { 0x6A, XK_KP_Multiply }, { 0x6B, XK_KP_Add }, { 0x6C, XK_KP_Separator },
        { 0x6D, XK_KP_Subtract }, { 0x6E, XK_KP_Decimal }, { 0x6F, XK_KP_Divide },
        { 0x90, XK_Num_Lock }, { 0x91, XK_Scroll_Lock }, { 0xBA, XK_semicolon },
        { 0xBB, XK_equal }, { 0xBC, XK_comma }, { 0xBD, XK_minus }, { 0xBE, XK_period },
        { 0xBF, XK_slash }, { 0xC0, XK_grave }, { 0xDB, XK_bracketleft },
        { 0xDC, XK_backslash }, { 0xDD, XK_bracketright }, { 0xDE, XK_apostrophe },
    };
    size_t i;

    if (vk >= 'A' && vk <= 'Z')
        return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9')
        return XK_0 + (vk - '0');
    if (vk >= 0x60 && vk <= 0x69)
        return XK_KP_0 + (vk - 0x60);
    if (vk >= 0x70 && vk <= 0x87)
        return XK_F1 + (vk - 0x70);
    for (i = 0; i < sizeof(keys) / sizeof(keys[0]); i++)
        if (keys[i].vk == vk)
            return keys[i].keysym;
    return NoSymbol;
}

static unsigned int modifiers_to_state(unsigned int modifiers)
{
    return ((modifiers & MOD_ALT) ? Mod1Mask : 0) | ((modifiers & MOD_CONTROL) ? ControlMask : 0) |
        ((modifiers & MOD_SHIFT) ? ShiftMask : 0) | ((modifiers & MOD_WIN) ? Mod4Mask : 0);
}

/* Waits for the grabbed key presses and posts WM_HOTKEY for each. */
static void *event_thread(void *unused)
{
    XEvent event;
    int i;
    (void)unused;

    for (;;) {
        XNextEvent(display, &event);
        if (event.type != KeyPress)
            continue;
        pthread_mutex_lock(&lock);
        for (i = 0; i < MAX_HOTKEYS; i++) {
            hotkey_t *hk = &hotkeys[i];
            XEvent message = { 0 };
            if (!hk->used || hk->keycode != event.xkey.keycode ||
                hk->state != (event.xkey.state & USED_MODIFIERS))
                continue;
            message.xclient.type = ClientMessage;
            message.xclient.window = hk->hwnd;
            message.xclient.message_type = post_message_atom;
            message.xclient.format = 32;
            message.xclient.data.l[0] = (long)hk->hwnd;
            message.xclient.data.l[1] = WM_HOTKEY;
            message.xclient.data.l[2] = hk->id;
            message.xclient.data.l[3] = (long)(hk->modifiers | (hk->vk << 16));
            XSendEvent(display, hk->hwnd, False, NoEventMask, &message);
        }
        XFlush(display);
        pthread_mutex_unlock(&lock);
    }
    return NULL;
}

/* Opens the stand-in's own display connection and starts its thread, once. */
static int ensure_display(void)
{
    pthread_t thread;

    if (display != NULL)
        return 1;
    XInitThreads();
    display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    post_message_atom = XInternAtom(display, "_SWF_PostMessageAtom", False);
    pthread_create(&thread, NULL, event_thread, NULL);
    pthread_detach(thread);
    return 1;
}

static int on_grab_error(Display *unused, XErrorEvent *error)
{
    (void)unused;
    (void)error;
    grab_failed = 1;
    return 0;
}

static void ungrab(hotkey_t *hk)
{
    size_t i;
    for (i = 0; i < sizeof(lock_masks) / sizeof(lock_masks[0]); i++)
        XUngrabKey(display, hk->keycode, hk->state | lock_masks[i], DefaultRootWindow(display));
    XSync(display, False);
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    hotkey_t *free_slot = NULL;
    XErrorHandler previous;
    KeySym keysym = vk_to_keysym(vk);
    KeyCode keycode;
    unsigned int state = modifiers_to_state(fsModifiers);
    size_t i;
    int result = 0;

    pthread_mutex_lock(&lock);
    if (keysym == NoSymbol || !ensure_display() || (keycode = XKeysymToKeycode(display, keysym)) == 0)
        goto done;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        hotkey_t *hk = &hotkeys[i];
        if (!hk->used) {
            if (free_slot == NULL)
                free_slot = hk;
        } else if ((hk->keycode == keycode && hk->state == state) ||
                   (hk->hwnd == (Window)hWnd && hk->id == id)) {
            goto done;
        }
    }
    if (free_slot == NULL)
        goto done;

    *free_slot = (hotkey_t){ 1, (Window)hWnd, id, fsModifiers, vk, keycode, state };
    /* Another X client that holds the combination makes the grab fail with BadAccess. */
    grab_failed = 0;
    previous = XSetErrorHandler(on_grab_error);
    for (i = 0; i < sizeof(lock_masks) / sizeof(lock_masks[0]); i++)
        XGrabKey(display, keycode, state | lock_masks[i], DefaultRootWindow(display), False,
                 GrabModeAsync, GrabModeAsync);
    XSync(display, False);
    XSetErrorHandler(previous);
    if (grab_failed) {
        ungrab(free_slot);
        free_slot->used = 0;
        goto done;
    }
    result = 1;
done:
    pthread_mutex_unlock(&lock);
    return result;
}

int UnregisterHotKey(void *hWnd, int id)
{
    int i, result = 0;

    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_HOTKEYS; i++) {
        hotkey_t *hk = &hotkeys[i];
        if (hk->used && hk->hwnd == (Window)hWnd && hk->id == id) {
            ungrab(hk);
            hk->used = 0;
            result = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return result;
}

unsigned int SendInput(unsigned int cInputs, void *pInputs, int cbSize)
{
    unsigned int i;
    for (i = 0; i < cInputs; i++) {
        const INPUT *input = (const INPUT *)((char *)pInputs + (size_t)i * cbSize);
        if (input->type == INPUT_KEYBOARD)
            log_line("SendInput vk=0x%02X %s", input->u.ki.wVk,
                     (input->u.ki.dwFlags & KEYEVENTF_KEYUP) ? "up" : "down");
    }
    return cInputs;
}

int ReleaseCapture(void)
{
    log_line("ReleaseCapture");
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    log_line("SendMessage hwnd=0x%lx msg=0x%X wParam=0x%X lParam=0x%X", (unsigned long)(uintptr_t)hWnd,
             (unsigned int)msg, (unsigned int)wParam, (unsigned int)lParam);
    return 0;
}
