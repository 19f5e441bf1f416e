/*
 * Runs a borderless, tray-resident form that binds key combinations to six media actions, and
 * simulates the matching media key through InputSimulator whenever a bound combination fires, then
 * shows a NotificationForm. The bindings live in RegisteredKeys, which SaveManager loads at
 * construction. Each edit path changes that list and saves it again, and UpdateUI redraws the
 * labels and checkboxes from it. Binding takes two steps: clicking an action button unbinds that
 * action and enters listen mode, and the next KeyDown stores the pressed key with the modifiers
 * ticked in that row. A value under the current user's Run registry key controls starting with
 * Windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using WindowsInput;

namespace MediaKeyBinderV3
{
    public partial class MKBV3 : Form
    {
        /// <summary>
        /// Shown in an action's label while the form waits for the key to bind, and kept there
        /// because the Click path skips UpdateUI.
        /// </summary>
        private const string LISTENING_TEXT = "Press Any Key...";
        /// <summary>
        /// UpdateUI first resets every label to this, so any action without a Hotkey in
        /// RegisteredKeys shows it.
        /// </summary>
        private const string UNBOUND_TEXT = "--";

        /// <summary>
        /// Win32 binding. The id identifies the hotkey within hWnd and must be passed again to
        /// UnregisterHotKey.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern bool RegisterHotKey(IntPtr hWnd, int id, int modifiers, int vk);

        [DllImport("user32.dll")]
        internal static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// Win32 RegisterHotKey modifier bit flags, combined with OR; for example Ctrl+Shift is 2 |
        /// 4 = 6.
        /// </summary>
        public const int MOD_ALT = 1;
        public const int MOD_CONTROL = 2;
        public const int MOD_SHIFT = 4;
        public const int MOD_WIN = 8;
        /// <summary>
        /// Win32 message posted to the registering window when a registered hotkey is pressed.
        /// </summary>
        public const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Together with HT_CAPTION, makes Windows treat a mouse press as a press on the title bar;
        /// MKBV3_MouseDown sends this to drag the captionless form.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Subkey of HKEY_CURRENT_USER whose values Windows launches at logon; STARTUP_KEY is the
        /// value name this form writes and deletes.
        /// </summary>
        public const string STARTUP_PATH = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        public const string STARTUP_KEY = "MKBV3";

        /// <summary>
        /// Opened writable in a field initializer, so it exists before the constructor body runs;
        /// SetRunOnStartup and InitializeRunOnStartup both depend on that.
        /// </summary>
        RegistryKey MKB_RegistryKey = Registry.CurrentUser.OpenSubKey(STARTUP_PATH, true);
        /// <summary>
        /// Holds the notification currently on screen, if any, so that ShowNotification can tear it
        /// down before opening the next one.
        /// </summary>
        NotificationForm NotifForm = null;

        /// <summary>
        /// Set only by the action-button Click handlers and cleared by SavePressedHotKey or a
        /// middle-click unbind. While it is true, MKBV3_KeyDown treats the next key as a binding
        /// for ListeningFor.
        /// </summary>
        bool IsInListenMode = false;
        RegisterableKeyTypes ListeningFor = RegisterableKeyTypes.None;
        private List<Hotkey> RegisteredKeys;
        
        /// <summary>
        /// The order matters. The controls must exist before InitializeRunOnStartup sets a
        /// checkbox, and RegisteredKeys must be loaded before UpdateUI and RegisterHotKeys iterate
        /// it. Setting the checkboxes in UpdateUI already raises CheckedChanged, and those handlers
        /// read RegisteredKeys.
        /// </summary>
        public MKBV3()
        {
            InitializeComponent();

            InitializeRunOnStartup();

            RegisteredKeys = SaveManager.LoadHotKeys();

            UpdateUI();
            RegisterHotKeys();
        }


        /// <summary>
        /// Arrow keys are normally used up for focus navigation and never reach KeyDown. Forwarding
        /// them to OnKeyDown and returning true lets MKBV3_KeyDown bind them, and keeps focus from
        /// moving.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == Keys.Left ||
                keyData == Keys.Right ||
                keyData == Keys.Down ||
                keyData == Keys.Up) == true)
            {
                OnKeyDown(new KeyEventArgs(keyData));
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds the display from RegisteredKeys alone. Setting a checkbox raises CheckedChanged
        /// when its value changes, which runs UpdateHotKeyModifiers, and that saves and re-enters
        /// UpdateUI. The nesting ends once every checkbox already matches its Hotkey. Rows without
        /// a binding keep their checkbox states, so those states feed the next capture for that
        /// row.
        /// </summary>
        private void UpdateUI()
        {
            Label_NextTrack.Text = UNBOUND_TEXT;
            Label_PlayPause.Text = UNBOUND_TEXT;
            Label_PrevTrack.Text = UNBOUND_TEXT;
            Label_VolumeDown.Text = UNBOUND_TEXT;
            Label_VolumeUp.Text = UNBOUND_TEXT;
            Label_Mute.Text = UNBOUND_TEXT;

            // Rows are filled in list order, so if two entries share a KeyType, the later one
            // wins.
            foreach (Hotkey hk in RegisteredKeys)
            {
                switch(hk.KeyType)
                {
                    case RegisterableKeyTypes.None:
                        break;
                    case RegisterableKeyTypes.MediaPlayPause:
                        {
                            PlayPause_Ctrl.Checked = hk.Control;
                            PlayPause_Shift.Checked = hk.Shift;
                            PlayPause_Alt.Checked = hk.Alt;
                            PlayPause_WinKey.Checked = hk.Windows;
                            Label_PlayPause.Text = hk.ToString();
                        }
                        break;
                    case RegisterableKeyTypes.MediaNextTrack:
                        {
                            NextTrack_Ctrl.Checked = hk.Control;
                            NextTrack_Shift.Checked = hk.Shift;
                            NextTrack_Alt.Checked = hk.Alt;
                            NextTrack_WinKey.Checked = hk.Windows;
                            Label_NextTrack.Text = hk.ToString();
                        }
                        break;
                    case RegisterableKeyTypes.MediaPrevTrack:
                        {
                            PrevTrack_Ctrl.Checked = hk.Control;
                            PrevTrack_Shift.Checked = hk.Shift;
                            PrevTrack_Alt.Checked = hk.Alt;
                            PrevTrack_WinKey.Checked = hk.Windows;
                            Label_PrevTrack.Text = hk.ToString();
                        }
                        break;
                    case RegisterableKeyTypes.MediaVolUp:
                        {
                            VolUp_Ctrl.Checked = hk.Control;
                            VolUp_Shift.Checked = hk.Shift;
                            VolUp_Alt.Checked = hk.Alt;
                            VolUp_WinKey.Checked = hk.Windows;
                            Label_VolumeUp.Text = hk.ToString();
                        }
                        break;
                    case RegisterableKeyTypes.MediaVolDown:
                        {
                            VolDown_Ctrl.Checked = hk.Control;
                            VolDown_Shift.Checked = hk.Shift;
                            VolDown_Alt.Checked = hk.Alt;
                            VolDown_WinKey.Checked = hk.Windows;
                            Label_VolumeDown.Text = hk.ToString();
                        }
                        break;
                    case RegisterableKeyTypes.MediaMute:
                        {
                            Mute_Ctrl.Checked = hk.Control;
                            Mute_Shift.Checked = hk.Shift;
                            Mute_Alt.Checked = hk.Alt;
                            Mute_WinKey.Checked = hk.Windows;
                            Label_Mute.Text = hk.ToString();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Pressed is attached to every loaded key. Register is called only for keys that
        /// GetCanRegister accepts, so a key it rejects stays in the list and the UI but does not
        /// fire.
        /// </summary>
        private void RegisterHotKeys()
        {
            foreach (Hotkey hk in RegisteredKeys)
            {
                hk.Pressed += hk_Pressed;

                if(hk.GetCanRegister(this) == true)
                {
                    hk.Register(this);
                }
            }
        }

        /// <summary>
        /// Maps the action of the fired hotkey to the matching virtual media key and injects one
        /// press of it. The notification is shown afterwards for every KeyType, None included.
        /// </summary>
        private void hk_Pressed(object source, HotKeyEventArgs e)
        {
            switch (e._KeyType)
            {
                case RegisterableKeyTypes.None:
                    break;
                case RegisterableKeyTypes.MediaPlayPause:
                {
                    InputSimulator.SimulateKeyPress(VirtualKeyCode.MEDIA_PLAY_PAUSE);
                    e.Handled = true;
                    break;
                }
                case RegisterableKeyTypes.MediaNextTrack:
                {
                    InputSimulator.SimulateKeyPress(VirtualKeyCode.MEDIA_NEXT_TRACK);
                    e.Handled = true;
                    break;
                }
                case RegisterableKeyTypes.MediaPrevTrack:
                {
                    InputSimulator.SimulateKeyPress(VirtualKeyCode.MEDIA_PREV_TRACK);
                    e.Handled = true;
                    break;
                }
                case RegisterableKeyTypes.MediaVolUp:
                {
                    InputSimulator.SimulateKeyPress(VirtualKeyCode.VOLUME_UP);
                    e.Handled = true;
                    break;
                }
                case RegisterableKeyTypes.MediaVolDown:
                {
                    InputSimulator.SimulateKeyPress(VirtualKeyCode.VOLUME_DOWN);
                    e.Handled = true;
                    break;
                }
                case RegisterableKeyTypes.MediaMute:
                {
                    InputSimulator.SimulateKeyPress(VirtualKeyCode.VOLUME_MUTE);
                    e.Handled = true;
                    break;
                }
            }

            ShowNotification(e._KeyType);
        }

        /// <summary>
        /// Stops, hides and closes any notification already on screen before creating the next one,
        /// so rapid presses never stack several forms.
        /// </summary>
        private void ShowNotification(RegisterableKeyTypes keyType)
        {
            if(NotifForm != null)
            {
                NotifForm.StopActions();
                NotifForm.Hide();
                NotifForm.Close();
                NotifForm = null;
            }

            NotifForm = new NotificationForm();
            NotifForm.ShowNotification(keyType, 200);
        }

        /// <summary>
        /// Only hides the window. The hotkeys stay registered and the tray icon remains the way
        /// back in.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void MKBV3_Load(object sender, EventArgs e)
        {
            // The balloon tip is requested with a 1000 millisecond timeout and an empty title.
            MKBV3_NotifIcon.ShowBalloonTip(1000, String.Empty, "Media Key Binder Initialized", ToolTipIcon.Info);
        }

        private void NotifItem_Show_Click(object sender, EventArgs e)
        {
            // The designer starts the form minimized, so restoring WindowState is needed; Show
            // alone would leave it minimized.
            this.WindowState = FormWindowState.Normal;
            this.Show();
        }

        private void NotifItem_Exit_Click(object sender, EventArgs e)
        {
            // Environment.Exit skips the normal close sequence, so the FormClosing handler is
            // called by hand first to unregister every hotkey. The handler never reads its event
            // argument, which is why null is passed. The tray icon is disposed by hand as well:
            // left to its finalizer at exit, it can leave the icon or the process behind.
            OnFormClosing(null);
            MKBV3_NotifIcon.Dispose();
            Environment.Exit(0);
        }
        
        /// <summary>
        /// Unregisters each hotkey from the OS so its combination is released. NotifItem_Exit_Click
        /// also calls this by hand.
        /// </summary>
        private void MKBV3_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Hotkey hk in RegisteredKeys)
            {
                hk.Unregister();
            }
        }

        private void MKBV3_MouseDown(object sender, MouseEventArgs e)
        {
            // ReleaseCapture drops the mouse capture the form took on the press. Then
            // WM_NCLBUTTONDOWN with HT_CAPTION starts the system's own move loop, as if the title
            // bar had been grabbed.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Only e.KeyCode is
        /// stored; the modifiers come from the row's checkboxes, not from keys held down. For
        /// example, with Ctrl and Alt ticked in the Mute row, pressing F9 binds Mute to F9 with
        /// Control and Alt set. Pressing Ctrl alone binds the ControlKey code itself.
        /// </summary>
        private void MKBV3_KeyDown(object sender, KeyEventArgs e)
        {
            if (IsInListenMode == true)
            {
                switch(ListeningFor)
                {
                    case RegisterableKeyTypes.None:
                        break;
                    case RegisterableKeyTypes.MediaPlayPause:
                        {
                            SavePressedHotKey(ListeningFor, e.KeyCode,
                                PlayPause_Ctrl.Checked,
                                PlayPause_Shift.Checked,
                                PlayPause_Alt.Checked,
                                PlayPause_WinKey.Checked);
                        }
                        break;
                    case RegisterableKeyTypes.MediaNextTrack:
                        {
                            SavePressedHotKey(ListeningFor, e.KeyCode,
                                NextTrack_Ctrl.Checked,
                                NextTrack_Shift.Checked,
                                NextTrack_Alt.Checked,
                                NextTrack_WinKey.Checked);
                        }
                        break;
                    case RegisterableKeyTypes.MediaPrevTrack:
                        {
                            SavePressedHotKey(ListeningFor, e.KeyCode,
                                PrevTrack_Ctrl.Checked,
                                PrevTrack_Shift.Checked,
                                PrevTrack_Alt.Checked,
                                PrevTrack_WinKey.Checked);
                        }
                        break;
                    case RegisterableKeyTypes.MediaVolUp:
                        {
                            SavePressedHotKey(ListeningFor, e.KeyCode,
                                VolUp_Ctrl.Checked,
                                VolUp_Shift.Checked,
                                VolUp_Alt.Checked,
                                VolUp_WinKey.Checked);
                        }
                        break;
                    case RegisterableKeyTypes.MediaVolDown:
                        {
                            SavePressedHotKey(ListeningFor, e.KeyCode,
                                VolDown_Ctrl.Checked,
                                VolDown_Shift.Checked,
                                VolDown_Alt.Checked,
                                VolDown_WinKey.Checked);
                        }
                        break;
                    case RegisterableKeyTypes.MediaMute:
                        {
                            SavePressedHotKey(ListeningFor, e.KeyCode, 
                                Mute_Ctrl.Checked,
                                Mute_Shift.Checked,
                                Mute_Alt.Checked,
                                Mute_WinKey.Checked);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Looks up the existing Hotkey for keyType and overwrites its key code and all four
        /// modifiers, then saves and redraws. It returns false when no Hotkey exists for keyType,
        /// and SavePressedHotKey then creates one. Because each Click handler unbinds before
        /// listening, that false branch is the usual outcome.
        /// </summary>
        private bool UpdateHotKey(RegisterableKeyTypes keyType, Keys keyCode, bool ctrl, bool shift, bool alt, bool winKey)
        {
            Hotkey foundHotKey = null;
            if (SaveManager.GetHotKey(keyType, RegisteredKeys, out foundHotKey) == true)
            {
                if (foundHotKey.KeyCode != keyCode)
                {
                    foundHotKey.KeyCode = keyCode;
                }

                if (foundHotKey.Control != ctrl)
                {
                    foundHotKey.Control = ctrl;
                }

                if (foundHotKey.Shift != shift)
                {
                    foundHotKey.Shift = shift;
                }

                if (foundHotKey.Alt != alt)
                {
                    foundHotKey.Alt = alt;
                }

                if (foundHotKey.Windows != winKey)
                {
                    foundHotKey.Windows = winKey;
                }

                SaveManager.SaveHotKeys(RegisteredKeys);
                UpdateUI();

                return true;
            }

            return false;
        }

        /// <summary>
        /// A null argument leaves that modifier as it is, so each checkbox handler changes only its
        /// own flag. When keyType has no binding, it returns false and saves nothing, and the
        /// checkbox state just waits to be read by the next capture.
        /// </summary>
        private bool UpdateHotKeyModifiers(RegisterableKeyTypes keyType, bool? ctrl, bool? shift, bool? alt, bool? winKey)
        {
            Hotkey foundHotKey = null;
            if (SaveManager.GetHotKey(keyType, RegisteredKeys, out foundHotKey) == true)
            {
                if (ctrl.HasValue == true && foundHotKey.Control != ctrl.Value)
                {
                    foundHotKey.Control = ctrl.Value;
                }

                if (shift.HasValue == true && foundHotKey.Shift != shift.Value)
                {
                    foundHotKey.Shift = shift.Value;
                }

                if (alt.HasValue == true && foundHotKey.Alt != alt.Value)
                {
                    foundHotKey.Alt = alt.Value;
                }

                if (winKey.HasValue == true && foundHotKey.Windows != winKey.Value)
                {
                    foundHotKey.Windows = winKey.Value;
                }

                SaveManager.SaveHotKeys(RegisteredKeys);
                UpdateUI();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Listen mode is cleared first, so a second keystroke cannot rebind the same action. The
        /// Hotkey constructor takes shift before ctrl, unlike this method's parameters, so keep
        /// that order when editing. This branch calls Register directly, without the GetCanRegister
        /// check used at startup.
        /// </summary>
        private void SavePressedHotKey(RegisterableKeyTypes keyType, Keys keyCode, bool ctrl, bool shift, bool alt, bool winKey)
        {
            IsInListenMode = false;
            ListeningFor = RegisterableKeyTypes.None;

            if (UpdateHotKey(keyType, keyCode, ctrl, shift, alt, winKey) == false)
            {
                Hotkey hk = new Hotkey(keyType, keyCode, shift, ctrl, alt, winKey);
                hk.Pressed += hk_Pressed;
                hk.Register(this);

                // The new Hotkey is appended only when UpdateHotKey found none for this keyType,
                // so this path adds at most one entry per action.
                RegisteredKeys.Add(hk);
                SaveManager.SaveHotKeys(RegisteredKeys);

                UpdateUI();
            }
        }

        /// <summary>
        /// The action's Hotkey is unregistered, removed and saved if it exists. With
        /// disableListening false, as the Click handlers pass, UpdateUI is skipped so the label
        /// keeps LISTENING_TEXT. The middle-click handlers pass true to cancel any pending capture
        /// and reset the row to its bound or "--" text.
        /// </summary>
        private void UnbindHotKey(RegisterableKeyTypes keyType, bool disableListening = false)
        {
            Hotkey foundHotKey = null;
            if (SaveManager.GetHotKey(keyType, RegisteredKeys, out foundHotKey) == true)
            {
                foundHotKey.Unregister();
                RegisteredKeys.Remove(foundHotKey);
                SaveManager.SaveHotKeys(RegisteredKeys);
            }

            if (disableListening == true)
            {
                IsInListenMode = false;
                ListeningFor = RegisterableKeyTypes.None;
                UpdateUI();
            }
        }

        private void SetRunOnStartup(bool shouldRunOnStartup)
        {
            if (shouldRunOnStartup == true)
            {
                // The stored path is the running executable, so moving the program and ticking the
                // box again rewrites the entry.
                MKB_RegistryKey.SetValue(STARTUP_KEY, Application.ExecutablePath);
            }
            else
            {
                // throwOnMissingValue is false, so unticking when no entry exists raises no
                // exception.
                MKB_RegistryKey.DeleteValue(STARTUP_KEY, false);
            }
        }

        /// <summary>
        /// The checkbox reflects only whether the value exists, not which path it holds. Setting it
        /// to true raises CheckedChanged, which rewrites the value with the current executable
        /// path. Setting false on the box, which starts unchecked, raises nothing.
        /// </summary>
        private void InitializeRunOnStartup()
        {
            object obj = MKB_RegistryKey.GetValue(STARTUP_KEY);
            if(obj == null)
            {
                RunOnStartup.Checked = false;
            }
            else
            {
                RunOnStartup.Checked = true;
            }
        }

        /// <summary>
        /// Sets the listen state before UnbindHotKey so that the next KeyDown captures for this
        /// action. The old binding is removed at once, so the action stays unbound if no key is
        /// ever pressed. The other five Click handlers follow the same steps.
        /// </summary>
        private void PlayPause_Click(object sender, EventArgs e)
        {
            IsInListenMode = true;
            ListeningFor = RegisterableKeyTypes.MediaPlayPause;
            Label_PlayPause.Text = LISTENING_TEXT;

            UnbindHotKey(ListeningFor);
        }

        private void NextTrack_Click(object sender, EventArgs e)
        {
            IsInListenMode = true;
            ListeningFor = RegisterableKeyTypes.MediaNextTrack;
            Label_NextTrack.Text = LISTENING_TEXT;

            UnbindHotKey(ListeningFor);
        }

        private void PrevTrack_Click(object sender, EventArgs e)
        {
            IsInListenMode = true;
            ListeningFor = RegisterableKeyTypes.MediaPrevTrack;
            Label_PrevTrack.Text = LISTENING_TEXT;

            UnbindHotKey(ListeningFor);
        }

        private void VolUp_Click(object sender, EventArgs e)
        {
            IsInListenMode = true;
            ListeningFor = RegisterableKeyTypes.MediaVolUp;
            Label_VolumeUp.Text = LISTENING_TEXT;

            UnbindHotKey(ListeningFor);
        }

        private void VolDown_Click(object sender, EventArgs e)
        {
            IsInListenMode = true;
            ListeningFor = RegisterableKeyTypes.MediaVolDown;
            Label_VolumeDown.Text = LISTENING_TEXT;

            UnbindHotKey(ListeningFor);
        }

        private void Mute_Click(object sender, EventArgs e)
        {
            IsInListenMode = true;
            ListeningFor = RegisterableKeyTypes.MediaMute;
            Label_Mute.Text = LISTENING_TEXT;

            UnbindHotKey(ListeningFor);
        }

        /// <summary>
        /// Button.Click fires only for the left button, so the middle button has its own path. It
        /// unbinds the action and cancels listening, whether or not a capture was pending; the
        /// other five MouseDown handlers do the same for their actions.
        /// </summary>
        private void PlayPause_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                UnbindHotKey(RegisterableKeyTypes.MediaPlayPause, true);
            }
        }

        private void NextTrack_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                UnbindHotKey(RegisterableKeyTypes.MediaNextTrack, true);
            }
        }

        private void PrevTrack_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                UnbindHotKey(RegisterableKeyTypes.MediaPrevTrack, true);
            }
        }

        private void VolUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                UnbindHotKey(RegisterableKeyTypes.MediaVolUp, true);
            }
        }

        private void VolDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                UnbindHotKey(RegisterableKeyTypes.MediaVolDown, true);
            }
        }

        private void Mute_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                UnbindHotKey(RegisterableKeyTypes.MediaMute, true);
            }
        }

        /// <summary>
        /// Each modifier checkbox passes only its own flag to UpdateHotKeyModifiers and null for
        /// the other three, so toggling one box never overwrites the rest of the stored binding.
        /// The remaining checkbox handlers follow this pattern.
        /// </summary>
        private void PlayPause_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPlayPause, PlayPause_Ctrl.Checked, null, null, null);
        }

        private void PlayPause_Alt_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPlayPause, null, null, PlayPause_Alt.Checked, null);
        }

        private void PlayPause_Shift_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPlayPause, null, PlayPause_Shift.Checked, null, null);
        }

        private void PlayPause_WinKey_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPlayPause, null, null, null, PlayPause_WinKey.Checked);
        }

        private void NextTrack_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaNextTrack, NextTrack_Ctrl.Checked, null, null, null);
        }

        private void NextTrack_Alt_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaNextTrack, null, null, NextTrack_Alt.Checked, null);
        }

        private void NextTrack_Shift_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaNextTrack, null, NextTrack_Shift.Checked, null, null);
        }

        private void NextTrack_WinKey_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaNextTrack, null, null, null, NextTrack_WinKey.Checked);
        }

        private void PrevTrack_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPrevTrack, PrevTrack_Ctrl.Checked, null, null, null);
        }

        private void PrevTrack_Alt_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPrevTrack, null, null, PrevTrack_Alt.Checked, null);
        }

        private void PrevTrack_Shift_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPrevTrack, null, PrevTrack_Shift.Checked, null, null);
        }

        private void PrevTrack_WinKey_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaPrevTrack, null, null, null, PrevTrack_WinKey.Checked);
        }

        private void VolUp_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolUp, VolUp_Ctrl.Checked, null, null, null);
        }

        private void VolUp_Alt_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolUp, null, null, VolUp_Alt.Checked, null);
        }

        private void VolUp_Shift_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolUp, null, VolUp_Shift.Checked, null, null);
        }

        private void VolUp_WinKey_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolUp, null, null, null, VolUp_WinKey.Checked);
        }

        private void VolDown_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolDown, VolDown_Ctrl.Checked, null, null, null);
        }

        private void VolDown_Alt_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolDown, null, null, VolDown_Alt.Checked, null);
        }

        private void VolDown_Shift_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolDown, null, VolDown_Shift.Checked, null, null);
        }

        private void VolDown_WinKey_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaVolDown, null, null, null, VolDown_WinKey.Checked);
        }

        private void Mute_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaMute, Mute_Ctrl.Checked, null, null, null);
        }

        private void Mute_Alt_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaMute, null, null, Mute_Alt.Checked, null);
        }

        private void Mute_Shift_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaMute, null, Mute_Shift.Checked, null, null);
        }

        private void Mute_WinKey_CheckedChanged(object sender, EventArgs e)
        {
            UpdateHotKeyModifiers(RegisterableKeyTypes.MediaMute, null, null, null, Mute_WinKey.Checked);
        }

        /// <summary>
        /// Each toggle writes to the registry immediately; InitializeRunOnStartup also lands here
        /// when it sets the box during construction.
        /// </summary>
        private void RunOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            SetRunOnStartup(RunOnStartup.Checked);
        }
    }
}
