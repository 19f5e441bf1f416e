using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MediaKeyBinderV3.Tests
{
    /// <summary>
    /// The host's setup that the program finds on Windows: the Run key exists, keys.save lives in
    /// a folder of the tests' own, the user32 stand-in writes its calls to a file, and each form
    /// runs on a thread set up as Application.Run sets it up.
    /// </summary>
    static class TestHost
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "mkbv3-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string LogPath = Path.Combine(Folder, "user32.log");

        static TestHost()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            Environment.SetEnvironmentVariable("USER32_STUB_LOG", LogPath);
            MakeRunKey(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        }

        public static string SaveLocation
        {
            get { return SaveManager.GetSaveLocation(); }
        }

        public static void MakeRunKey(string home)
        {
            Directory.CreateDirectory(Path.Combine(home, ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"));
        }

        /// <summary>
        /// Starts the program's window as Main does, on a fresh profile unless keys.save is given.
        /// </summary>
        public static MKBV3 Start(string keysSave = null)
        {
            File.Delete(SaveLocation);
            if (keysSave != null)
            {
                File.WriteAllText(SaveLocation, keysSave);
            }
            File.Delete(LogPath);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MKBV3 form = new MKBV3();
            form.Show();
            Pump(() => false, 200);
            return form;
        }

        public static void Stop(MKBV3 form)
        {
            form.Close();
            form.Dispose();
            Pump(() => false, 100);
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up, and says which.
        /// </summary>
        public static bool Pump(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return condition();
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static string[] Log()
        {
            return File.Exists(LogPath) ? File.ReadAllLines(LogPath) : new string[0];
        }

        public static string Save()
        {
            return File.ReadAllText(SaveLocation);
        }

        public static Process Run(string program, string arguments)
        {
            return Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false });
        }

        /// <summary>
        /// Presses keys on the X server as a user would, anywhere on the screen.
        /// </summary>
        public static void Press(string keys)
        {
            Run("xdotool", "key " + keys).WaitForExit();
        }
    }
}
