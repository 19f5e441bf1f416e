/*
 * These tests drive the MKBV3 form through TestHost: they start it with optional saved text, click
 * its controls or call its key and mouse handlers, then read row labels, the saved text and a log
 * of native calls. Probe builds a throwaway Hotkey whose GetCanRegister shows whether a
 * combination is already held somewhere, so the tests can check which combinations the form really
 * holds with Windows. Every test stops the form in finally so that its registrations do not leak
 * into later tests.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MediaKeyBinderV3.Tests
{
    public class HotkeyJobTests
    {
        /// <summary>
        /// The type None is used because only the combination matters; a false result means
        /// something already holds that combination.
        /// </summary>
        private static Hotkey Probe(Keys keyCode, bool shift, bool ctrl, bool alt, bool winKey)
        {
            return new Hotkey(RegisterableKeyTypes.None, keyCode, shift, ctrl, alt, winKey);
        }

        [Fact]
        public void Bind_ClickThenKeyPress_BindsKeyWithCheckedModifiers()
        {
            MKBV3 form = TestHost.Start();
            try
            {
                ((CheckBox)form.Controls["PlayPause_Shift"]).Checked = true;
                ((Button)form.Controls["PlayPause"]).PerformClick();
                // Clicking a row's button puts it into waiting mode, and the waiting state is
                // shown on that row's label.
                Assert.Equal("Press Any Key...", form.Controls["Label_PlayPause"].Text);
                // The Shift box was checked before the click, so F5 is bound as Shift+F5 in the
                // Hotkey.ToString form.
                TestHost.Call(form, "OnKeyDown", new KeyEventArgs(Keys.F5));
                Assert.Equal("Shift+F5", form.Controls["Label_PlayPause"].Text);

                // An arrow key goes through ProcessCmdKey, which would otherwise move the focus.
                ((CheckBox)form.Controls["NextTrack_Ctrl"]).Checked = true;
                ((Button)form.Controls["NextTrack"]).PerformClick();
                TestHost.Call(form, "ProcessCmdKey", new Message(), Keys.Left);
                Assert.Equal("Ctrl+Left", form.Controls["Label_NextTrack"].Text);

                // One line per binding in the order they were made, joined by CRLF, each line
                // being a bracketed type followed by ToSaveString.
                Assert.Equal("[PLAYPAUSE]=CTRL=False|ALT=False|SHIFT=True|WINKEY=False|KEYCODE=F5|\r\n" +
                    "[NEXTTRACK]=CTRL=True|ALT=False|SHIFT=False|WINKEY=False|KEYCODE=Left|", TestHost.Save());
                // Both new combinations are now held by the form, so probes for them fail.
                Assert.False(Probe(Keys.F5, true, false, false, false).GetCanRegister(form));
                Assert.False(Probe(Keys.Left, false, true, false, false).GetCanRegister(form));
            }
            finally
            {
                TestHost.Stop(form);
            }
        }

        [Fact]
        public void Modifiers_BoundRowRegistersAgainAndSaves_UnboundRowOnlyChangesBox()
        {
            // Starts with a single bound row, Ctrl+F6 for volume up.
            MKBV3 form = TestHost.Start("[VOLUP]=CTRL=True|ALT=False|SHIFT=False|WINKEY=False|KEYCODE=F6|");
            try
            {
                ((CheckBox)form.Controls["VolUp_Alt"]).Checked = true;
                // Checking a box on a bound row updates the label at once, through the Hotkey
                // property setter.
                Assert.Equal("Ctrl+Alt+F6", form.Controls["Label_VolumeUp"].Text);
                Assert.Equal("[VOLUP]=CTRL=True|ALT=True|SHIFT=False|WINKEY=False|KEYCODE=F6|", TestHost.Save());
                // The old Ctrl+F6 has been released, so it is free again, while the new
                // Ctrl+Alt+F6 is held.
                Assert.True(Probe(Keys.F6, false, true, false, false).GetCanRegister(form));
                Assert.False(Probe(Keys.F6, false, true, true, false).GetCanRegister(form));

                // A row with no binding keeps its box state, but its label stays "--" and nothing
                // is written to the save.
                CheckBox muteCtrl = (CheckBox)form.Controls["Mute_Ctrl"];
                muteCtrl.Checked = true;
                Assert.True(muteCtrl.Checked);
                Assert.Equal("--", form.Controls["Label_Mute"].Text);
                Assert.DoesNotContain("[MUTE]", TestHost.Save());
            }
            finally
            {
                TestHost.Stop(form);
            }
        }

        [Fact]
        public void Unbind_MiddleClick_UnregistersRemovesAndShowsUnbound()
        {
            MKBV3 form = TestHost.Start("[MUTE]=CTRL=False|ALT=True|SHIFT=False|WINKEY=False|KEYCODE=F7|");
            try
            {
                Assert.Equal("Alt+F7", form.Controls["Label_Mute"].Text);
                // A middle-button press on the row's button is what unbinds it.
                TestHost.Call(form.Controls["Mute"], "OnMouseDown", new MouseEventArgs(MouseButtons.Middle, 1, 5, 5, 0));
                Assert.Equal("--", form.Controls["Label_Mute"].Text);
                // Once the only binding is removed, the save holds nothing at all.
                Assert.Equal("", TestHost.Save());
                Assert.True(Probe(Keys.F7, false, false, true, false).GetCanRegister(form));
            }
            finally
            {
                TestHost.Stop(form);
            }
        }

        [Fact]
        public void Press_SendsMediaKeyAndShowsFadingNotification_SecondPressReplacesIt()
        {
            MKBV3 form = TestHost.Start("[PREVTRACK]=CTRL=True|ALT=False|SHIFT=True|WINKEY=False|KEYCODE=F8|");
            try
            {
                TestHost.Press("ctrl+shift+F8");
                // Pump waits until the condition holds; here that means both the down and the up
                // input entries have been logged.
                Assert.True(TestHost.Pump(() => TestHost.Log().Length == 2));
                Assert.Equal(new[] { "SendInput vk=0xB1 down", "SendInput vk=0xB1 up" }, TestHost.Log());
                NotificationForm first = TestHost.Field<NotificationForm>(form, "NotifForm");
                Assert.True(first.Visible);
                Assert.Equal(new Point(0, 0), first.Location);
                Bitmap shown = (Bitmap)TestHost.Field<PictureBox>(first, "BoundKeyImageBox").Image;
                // The image is identified by its top-left pixel; the playPause check confirms that
                // this pixel really tells the two images apart.
                Assert.Equal(Properties.Resources.prevTrack.GetPixel(0, 0), shown.GetPixel(0, 0));
                Assert.NotEqual(Properties.Resources.playPause.GetPixel(0, 0), shown.GetPixel(0, 0));

                TestHost.Press("ctrl+shift+F8");
                // A second press swaps in a new NotificationForm and disposes the first one
                // instead of reusing it.
                Assert.True(TestHost.Pump(() => TestHost.Field<NotificationForm>(form, "NotifForm") != first, 2000));
                Assert.True(first.IsDisposed);
                NotificationForm second = TestHost.Field<NotificationForm>(form, "NotifForm");
                // The replacement fades, shown by its opacity dropping below 1, and is then
                // disposed without any call from the test.
                Assert.True(TestHost.Pump(() => second.Opacity < 1));
                Assert.True(TestHost.Pump(() => second.IsDisposed));
            }
            finally
            {
                TestHost.Stop(form);
            }
        }

        /// <summary>
        /// At the next start the saved hotkeys come back; one whose combination another window
        /// holds is shown but left unregistered. Closing, which the tray menu's Exit does first,
        /// releases them all.
        /// </summary>
        [Fact]
        public void Restart_ShowsAndRegistersSavedKeys_SkipsTakenOne_ClosingReleasesAll()
        {
            using (Form other = new Form())
            {
                Hotkey taken = Probe(Keys.F10, false, true, false, false);
                // Another window takes Ctrl+F10 before the form starts, so the form's attempt to
                // register it will fail.
                Assert.True(taken.Register(other));
                MKBV3 form = TestHost.Start("[PLAYPAUSE]=CTRL=False|ALT=False|SHIFT=False|WINKEY=True|KEYCODE=F9|\r\n" +
                    "[MUTE]=CTRL=True|ALT=False|SHIFT=False|WINKEY=False|KEYCODE=F10|");
                try
                {
                    Assert.Equal("Win+F9", form.Controls["Label_PlayPause"].Text);
                    Assert.True(((CheckBox)form.Controls["PlayPause_WinKey"]).Checked);
                    // The taken binding is still shown on its row even though the form could not
                    // register it.
                    Assert.Equal("Ctrl+F10", form.Controls["Label_Mute"].Text);
                    Assert.False(Probe(Keys.F9, false, false, false, true).GetCanRegister(other));
                    taken.Unregister();
                    // Once the other window releases Ctrl+F10 it is free, which proves the form
                    // never registered it.
                    Assert.True(Probe(Keys.F10, false, true, false, false).GetCanRegister(other));

                    form.Close();
                    // Close alone releases the form's Win+F9; Stop in finally still runs
                    // afterwards.
                    Assert.True(Probe(Keys.F9, false, false, false, true).GetCanRegister(other));
                }
                finally
                {
                    TestHost.Stop(form);
                }
            }
        }

        [Fact]
        public void Drag_LeftButtonPress_AsksWindowsToDragTheWindow()
        {
            MKBV3 form = TestHost.Start();
            try
            {
                TestHost.Call(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
                // The handle is formatted in lower-case hex so that it matches the logged text
                // exactly.
                Assert.Equal(new[] { "ReleaseCapture", $"SendMessage hwnd=0x{form.Handle.ToInt64():x} msg=0xA1 wParam=0x2 lParam=0x0" }, TestHost.Log());
            }
            finally
            {
                TestHost.Stop(form);
            }
        }
    }
}
