/*
 * Round-trips a list of hotkeys through SaveManager's file at TestHost.SaveLocation and checks
 * that GetHotKey returns the first match of a type. It also checks that a malformed file makes the
 * whole load throw instead of returning part of the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MediaKeyBinderV3.Tests
{
    public class SaveManagerTests
    {
        /// <summary>
        /// Lists every saved property except the id, which is new for each loaded Hotkey, so the
        /// two lists can be compared entry by entry.
        /// </summary>
        private static string Describe(Hotkey hk)
        {
            return $"{hk.KeyType} {hk.KeyCode} ctrl={hk.Control} shift={hk.Shift} alt={hk.Alt} win={hk.Windows}";
        }

        [Fact]
        public void SavedHotKeys_LoadBackTheSame_GetHotKeyFindsFirstOfType()
        {
            // Includes a None entry and two MediaPlayPause entries, to check order preservation
            // and first-match lookup.
            List<Hotkey> saved = new List<Hotkey>
            {
                new Hotkey(RegisterableKeyTypes.MediaPlayPause, Keys.F5, true, false, false, true),
                new Hotkey(RegisterableKeyTypes.MediaMute, Keys.Left, false, true, true, false),
                new Hotkey(RegisterableKeyTypes.None, Keys.F9, false, false, true, false),
                new Hotkey(RegisterableKeyTypes.MediaPlayPause, Keys.A, false, false, false, false),
            };
            // Asking TestHost first points the profile at the tests' folder before anything is saved.
            Assert.StartsWith(TestHost.Folder, TestHost.SaveLocation);
            SaveManager.SaveHotKeys(saved);
            Assert.StartsWith("[PLAYPAUSE]=CTRL=False|ALT=False|SHIFT=True|WINKEY=True|KEYCODE=F5|\r\n", TestHost.Save());

            List<Hotkey> loaded = SaveManager.LoadHotKeys();
            // Order and content both survive the round trip, including the duplicate type and the
            // None entry.
            Assert.Equal(saved.Select(Describe), loaded.Select(Describe));

            Assert.True(SaveManager.GetHotKey(RegisterableKeyTypes.MediaPlayPause, loaded, out Hotkey first));
            // The F5 entry comes back as the very same loaded instance, not the later A entry.
            Assert.Same(loaded[0], first);
            Assert.False(SaveManager.GetHotKey(RegisterableKeyTypes.MediaVolUp, loaded, out Hotkey none));
            Assert.Null(none);
        }

        /// <summary>
        /// A bad value or a missing field anywhere aborts the whole load, as its comment says.
        /// </summary>
        [Theory]
        [InlineData("[MUTE]=CTRL=yes|ALT=False|SHIFT=False|WINKEY=False|KEYCODE=F5|")]
        [InlineData("[MUTE]=CTRL=True|ALT=False|SHIFT=False|WINKEY=False|KEYCODE=NoSuchKey|")]
        [InlineData("[MUTE]=CTRL=True|ALT=False|SHIFT=False")]
        public void MalformedKeysSave_AbortsTheLoad(string badLine)
        {
            // A valid VOLUP line comes before the bad one, so the load throws even though it
            // already has a good entry.
            File.WriteAllText(TestHost.SaveLocation, "[VOLUP]=CTRL=True|ALT=False|SHIFT=False|WINKEY=False|KEYCODE=F6|\r\n" + badLine);
            Assert.ThrowsAny<Exception>(() => SaveManager.LoadHotKeys());
        }
    }
}
