/*
 * Hotkey keeps one key and four modifier flags and registers them with Windows for a single window
 * through MKBV3.RegisterHotKey, under an id that is unique within the process. While it is
 * registered, the Hotkey also sits in the application's message-filter list. PreFilterMessage can
 * then pick out the WM_HOTKEY carrying that id and raise Pressed with the key type. Changing any
 * key or modifier property re-registers at once, but only if the Hotkey is registered. ToString
 * gives the display text and ToSaveString gives the pipe-separated record.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace MediaKeyBinderV3
{
    public class HotKeyEventArgs : HandledEventArgs
    {
        public readonly RegisterableKeyTypes _KeyType;

        public HotKeyEventArgs(RegisterableKeyTypes keyType)
        {
            _KeyType = keyType;
        }
    }

    /// <summary>
    /// A system-wide key combination for one media action. While registered, the WM_HOTKEY that
    /// Windows posts to the registering window is picked out of the program's message loop and
    /// raised as Pressed.
    /// </summary>
    public class Hotkey : IMessageFilter
    {
        /// <summary>
        /// Shared by all instances and incremented atomically, so ids start at 1 and no two Hotkeys
        /// in the process get the same one.
        /// </summary>
        private static int lastId = 0;

        private readonly int id;
        private Keys keyCode;
        private bool shift, control, alt, windows;
        private Control registeredWindow = null;

        public event EventHandler<HotKeyEventArgs> Pressed;

        public Hotkey(RegisterableKeyTypes keyType, Keys keyCode, bool shift, bool control, bool alt, bool windows)
        {
            id = Interlocked.Increment(ref lastId);
            KeyType = keyType;
            this.keyCode = keyCode;
            this.shift = shift;
            this.control = control;
            this.alt = alt;
            this.windows = windows;
        }

        public RegisterableKeyTypes KeyType { get; }

        public Keys KeyCode
        {
            get { return keyCode; }
            set { keyCode = value; Reregister(); }
        }

        public bool Shift
        {
            get { return shift; }
            set { shift = value; Reregister(); }
        }

        public bool Control
        {
            get { return control; }
            set { control = value; Reregister(); }
        }

        public bool Alt
        {
            get { return alt; }
            set { alt = value; Reregister(); }
        }

        public bool Windows
        {
            get { return windows; }
            set { windows = value; Reregister(); }
        }

        /// <summary>
        /// Combines the flags into the bitmask RegisterHotKey expects: for example, control and
        /// shift give MOD_CONTROL | MOD_SHIFT.
        /// </summary>
        private int Modifiers
        {
            get
            {
                return (alt ? MKBV3.MOD_ALT : 0) | (control ? MKBV3.MOD_CONTROL : 0) |
                    (shift ? MKBV3.MOD_SHIFT : 0) | (windows ? MKBV3.MOD_WIN : 0);
            }
        }

        /// <summary>
        /// Tries the combination for that window and releases it again at once.
        /// </summary>
        public bool GetCanRegister(Control window)
        {
            // A Hotkey that is already registered also reports false here, because Register
            // refuses a second registration before asking Windows.
            if (Register(window) == false)
            {
                return false;
            }

            Unregister();
            return true;
        }

        public bool Register(Control window)
        {
            // The registeredWindow check comes first, so a second Register call never reaches
            // RegisterHotKey and a Hotkey holds at most one registration.
            if (registeredWindow != null || MKBV3.RegisterHotKey(window.Handle, id, Modifiers, (int)keyCode) == false)
            {
                return false;
            }

            registeredWindow = window;
            // The filter is added only after Windows accepts the combination, so a failed Register
            // leaves nothing behind.
            Application.AddMessageFilter(this);
            return true;
        }

        public void Unregister()
        {
            if (registeredWindow == null)
            {
                return;
            }

            // Releases with the stored window's handle, because the id was registered against that
            // window.
            Application.RemoveMessageFilter(this);
            MKBV3.UnregisterHotKey(registeredWindow.Handle, id);
            registeredWindow = null;
        }

        /// <summary>
        /// A changed key or modifier takes effect at once: the old combination is released and the
        /// new one registered for the same window.
        /// </summary>
        private void Reregister()
        {
            // The window is captured before Unregister clears registeredWindow. If the new
            // combination is taken, Register's false result is not checked and the Hotkey stays
            // unregistered.
            Control window = registeredWindow;
            if (window != null)
            {
                Unregister();
                Register(window);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Every registered Hotkey has its own filter, so each one sees every WM_HOTKEY and
            // keeps only those whose wParam is its own id.
            if (m.Msg != MKBV3.WM_HOTKEY || m.WParam.ToInt32() != id)
            {
                return false;
            }

            HotKeyEventArgs e = new HotKeyEventArgs(KeyType);
            Pressed?.Invoke(this, e);
            // HandledEventArgs starts with Handled set to false, so the message goes on to normal
            // dispatch unless a handler sets it.
            return e.Handled;
        }

        public override string ToString()
        {
            // Order is Ctrl, Shift, Alt, Win, then the Keys name: control and shift with F8 give
            // "Ctrl+Shift+F8".
            return (control ? "Ctrl+" : "") + (shift ? "Shift+" : "") + (alt ? "Alt+" : "") +
                (windows ? "Win+" : "") + keyCode;
        }

        public string ToSaveString()
        {
            // Uses a different order from ToString and ends with a pipe, for example
            // "CTRL=True|ALT=False|SHIFT=False|WINKEY=False|KEYCODE=F6|".
            return $"CTRL={control}|ALT={alt}|SHIFT={shift}|WINKEY={windows}|KEYCODE={keyCode}|";
        }
    }
}
