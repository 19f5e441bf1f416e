using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MediaKeyBinderV3.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Mono shows a form that starts minimized as a normal window, so the window is taken as
        /// it is: the close button hides it, and the tray menu's Show brings it back.
        /// </summary>
        [Fact]
        public void Start_TrayIcon_CloseButtonHidesWindow_ShowBringsItBack()
        {
            MKBV3 form = TestHost.Start();
            try
            {
                Assert.True(TestHost.Field<NotifyIcon>(form, "MKBV3_NotifIcon").Visible);
                ((Button)form.Controls["CloseButton"]).PerformClick();
                Assert.False(form.Visible);

                TestHost.Field<ToolStripMenuItem>(form, "NotifItem_Show").PerformClick();
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.True(form.Visible);
            }
            finally
            {
                TestHost.Stop(form);
            }
        }

        private static int XdotoolCount(string arguments)
        {
            Process search = Process.Start(new ProcessStartInfo("xdotool", "search " + arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string found = search.StandardOutput.ReadToEnd();
            search.WaitForExit();
            return found.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// The program as a user starts it on a fresh profile, with trayer as the system tray at the
        /// screen's top left: its balloon shows, and the tray menu's Exit ends it with exit code 0.
        /// It runs from its build folder, not xunit's shadow copy, which lacks its libraries; an
        /// earlier test's balloon may still be up, so only a new one counts.
        /// </summary>
        [Fact]
        public void Start_ShowsBalloon_TrayMenuExitEndsProgram()
        {
            string home = Path.Combine(TestHost.Folder, "home");
            TestHost.MakeRunKey(home);
            Process tray = TestHost.Run("trayer", "--edge top --align left --widthtype request --height 24");
            Process program = null;
            try
            {
                Assert.True(TestHost.Pump(() => XdotoolCount("--classname panel") > 0, 10000));
                ProcessStartInfo info = new ProcessStartInfo("mono", new Uri(typeof(MKBV3).Assembly.CodeBase).LocalPath) { UseShellExecute = false };
                info.EnvironmentVariables["HOME"] = home;
                info.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
                string balloon = "--name \"Media Key Binder Initialized\"";
                int balloons = XdotoolCount(balloon);
                program = Process.Start(info);
                Assert.True(TestHost.Pump(() => XdotoolCount(balloon) > balloons, 20000));
                Thread.Sleep(500);

                TestHost.Run("xdotool", "mousemove 13 12 click 3").WaitForExit();
                Thread.Sleep(500);
                TestHost.Run("xdotool", "mousemove 60 47 click 1").WaitForExit();
                Assert.True(program.WaitForExit(10000));
                Assert.Equal(0, program.ExitCode);
            }
            finally
            {
                if (program != null && program.HasExited == false)
                {
                    program.Kill();
                }
                tray.Kill();
            }
        }

        [Fact]
        public void RunOnStartup_CheckWritesRunValue_UncheckRemovesIt_NextStartShowsWhich()
        {
            RegistryKey run = Registry.CurrentUser.OpenSubKey(MKBV3.STARTUP_PATH, true);
            run.DeleteValue(MKBV3.STARTUP_KEY, false);

            MKBV3 form = TestHost.Start();
            ((CheckBox)form.Controls["RunOnStartup"]).Checked = true;
            Assert.Equal(Application.ExecutablePath, run.GetValue(MKBV3.STARTUP_KEY));
            TestHost.Stop(form);

            form = TestHost.Start();
            CheckBox box = (CheckBox)form.Controls["RunOnStartup"];
            Assert.True(box.Checked);
            box.Checked = false;
            Assert.Null(run.GetValue(MKBV3.STARTUP_KEY));
            TestHost.Stop(form);

            form = TestHost.Start();
            Assert.False(((CheckBox)form.Controls["RunOnStartup"]).Checked);
            TestHost.Stop(form);
        }

        [Fact]
        public void Notification_GetDesiredLocation_GivesEachCornerOfWorkingArea()
        {
            using (NotificationForm form = new NotificationForm())
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                int right = area.Right - form.Width;
                int bottom = area.Bottom - form.Height;
                Assert.Equal(new Point(0, 0), form.GetDesiredLocation(NotificationForm.ScreenLocationTypes.TOP_LEFT));
                Assert.Equal(new Point(right, 0), form.GetDesiredLocation(NotificationForm.ScreenLocationTypes.TOP_RIGHT));
                Assert.Equal(new Point(0, bottom), form.GetDesiredLocation(NotificationForm.ScreenLocationTypes.BOTTOM_LEFT));
                Assert.Equal(new Point(right, bottom), form.GetDesiredLocation(NotificationForm.ScreenLocationTypes.BOTTOM_RIGHT));
            }
        }
    }
}
