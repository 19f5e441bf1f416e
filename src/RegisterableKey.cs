/*
 * Defines the key-binding types and saves hotkeys to a text file in the user's roaming application
 * data folder. SaveHotKeys writes one CRLF-separated line per hotkey: a token for its media
 * action, followed by the hotkey's own save string. LoadHotKeys splits the file back into lines
 * and reads the token to recover the action. It then uses GetKeyValue to pull out the CTRL, ALT,
 * SHIFT, WINKEY and KEYCODE fields and rebuild each Hotkey. GetHotKey finds a binding by action in
 * a loaded list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MediaKeyBinderV3
{
    #region Key Objects
    [Serializable]
    public class RegisterableKey
    {
        public Keys KeyType;
        public Keys KeyCode;
        public int Modifier;
    }

    public enum RegisterableKeyTypes
    {
        None,
        MediaPlayPause,
        MediaNextTrack,
        MediaPrevTrack,
        MediaVolUp,
        MediaVolDown,
        MediaMute
    }
    #endregion

    public static class SaveManager
    {
        #region Static Vars
        private const string SAVEFILENAME = "keys.save";
        private const string SAVEFOLDER = "MKBV3";
        /// <summary>
        /// Each token must be distinct from the others, because LoadHotKeys finds them with
        /// Contains in a fixed order and the first token found decides the action.
        /// </summary>
        private const string TOKEN_PLAYPAUSE = "[PLAYPAUSE]=";
        private const string TOKEN_NEXTTRACK = "[NEXTTRACK]=";
        private const string TOKEN_PREVTRACK = "[PREVTRACK]=";
        private const string TOKEN_VOLUP     = "[VOLUP]=";
        private const string TOKEN_VOLDOWN   = "[VOLDOWN]=";
        private const string TOKEN_MUTE      = "[MUTE]=";
        #endregion

        /// <summary>
        /// If the MKBV3 folder is missing, each call creates it, so callers can write to the
        /// returned path without checking the directory.
        /// </summary>
        public static string GetSaveLocation()
        {
            var userAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var mkbPath = Path.Combine(userAppDataPath, SAVEFOLDER);
            if (!Directory.Exists(mkbPath))
            {
                Directory.CreateDirectory(mkbPath);
            }
            mkbPath = Path.Combine(mkbPath, SAVEFILENAME);
            return mkbPath;
        }

        public static void SaveHotKeys(List<Hotkey> HotKeys)
        {
            string targetString = string.Empty;
            // Lines are joined with CRLF, and no separator follows the last line, so the file
            // never ends in an empty line for LoadHotKeys to parse. An empty list writes an empty
            // file, which LoadHotKeys returns early on.
            var HotKeyCount = HotKeys.Count();
            for (int i = 0; i < HotKeyCount; i++)
            {
                Hotkey hotkey = HotKeys[i];
                switch (hotkey.KeyType)
                {
                    // None has no token: its line is the bare save string, which LoadHotKeys reads
                    // back as None.
                    case RegisterableKeyTypes.None:
                        targetString += hotkey.ToSaveString();
                        break;
                    case RegisterableKeyTypes.MediaPlayPause:
                        targetString += $"{TOKEN_PLAYPAUSE}{hotkey.ToSaveString()}";
                        break;
                    case RegisterableKeyTypes.MediaNextTrack:
                        targetString += $"{TOKEN_NEXTTRACK}{hotkey.ToSaveString()}";
                        break;
                    case RegisterableKeyTypes.MediaPrevTrack:
                        targetString += $"{TOKEN_PREVTRACK}{hotkey.ToSaveString()}";
                        break;
                    case RegisterableKeyTypes.MediaVolUp:
                        targetString += $"{TOKEN_VOLUP}{hotkey.ToSaveString()}";
                        break;
                    case RegisterableKeyTypes.MediaVolDown:
                        targetString += $"{TOKEN_VOLDOWN}{hotkey.ToSaveString()}";
                        break;
                    case RegisterableKeyTypes.MediaMute:
                        targetString += $"{TOKEN_MUTE}{hotkey.ToSaveString()}";
                        break;
                }

                if (i + 1 != HotKeyCount)
                {
                    targetString += "\r\n";
                }
            }

            // WriteAllText replaces the whole file, so the list passed in must hold every binding
            // to keep.
            File.WriteAllText(GetSaveLocation(), targetString);
        }

        public static List<Hotkey> LoadHotKeys()
        {
            List<Hotkey> hotkeys = new List<Hotkey>();
            string content = string.Empty;
            string fileLocation = GetSaveLocation();
            if (!File.Exists(fileLocation))
            {
                return hotkeys;
            }

            content = File.ReadAllText(fileLocation);
            if (string.IsNullOrEmpty(content))
            {
                return hotkeys;
            }

            // Splits on the exact CRLF pair that SaveHotKeys writes, and since the pattern has no
            // regex metacharacters it acts as a plain separator.
            List<string> splitContent = Regex.Split(content, "\r\n").ToList();
            foreach (string line in splitContent)
            {
                //Determine the keyboard key.
                RegisterableKeyTypes keyType = RegisterableKeyTypes.None;
                if (line.Contains(TOKEN_PLAYPAUSE))
                {
                    keyType = RegisterableKeyTypes.MediaPlayPause;
                }
                else if (line.Contains(TOKEN_NEXTTRACK))
                {
                    keyType = RegisterableKeyTypes.MediaNextTrack;
                }
                else if (line.Contains(TOKEN_PREVTRACK))
                {
                    keyType = RegisterableKeyTypes.MediaPrevTrack;
                }
                else if (line.Contains(TOKEN_VOLUP))
                {
                    keyType = RegisterableKeyTypes.MediaVolUp;
                }
                else if (line.Contains(TOKEN_VOLDOWN))
                {
                    keyType = RegisterableKeyTypes.MediaVolDown;
                }
                else if (line.Contains(TOKEN_MUTE))
                {
                    keyType = RegisterableKeyTypes.MediaMute;
                }

                //Determine combination keys
                bool ctrl, alt, shift, winkey;
                Keys keycode;
                // Each field must be present and followed by a '|'. bool.Parse accepts only true
                // or false text, and Enum.Parse only a Keys name or number. If either one throws,
                // the whole load ends and no list is returned.
                ctrl = bool.Parse(GetKeyValue(line, "CTRL="));
                alt = bool.Parse(GetKeyValue(line, "ALT="));
                shift = bool.Parse(GetKeyValue(line, "SHIFT="));
                winkey = bool.Parse(GetKeyValue(line, "WINKEY="));
                keycode = (Keys)Enum.Parse(typeof(Keys), GetKeyValue(line, "KEYCODE="));

                //Bring it together
                Hotkey hotkey = new Hotkey(keyType, keycode, shift, ctrl, alt, winkey);
                hotkeys.Add(hotkey);
            }

            return hotkeys;
        }

        private static string GetKeyValue(string targetString, string keyName)
        {
            // Takes the text between the end of keyName and the next '|'. For a line containing
            // "CTRL=True|", the start lands just past the '=' and the result is "True".
            var startIndex = targetString.IndexOf(keyName) + keyName.Length;
            var endIndex = targetString.IndexOf('|', startIndex);
            return targetString.Substring(startIndex, endIndex - startIndex);
        }

        public static bool GetHotKey(RegisterableKeyTypes keyType, List<Hotkey> Hotkeys, out Hotkey foundHotKey)
        {
            // Returns the first binding in list order whose KeyType matches. If none matches,
            // foundHotKey stays null and the result is false.
            foundHotKey = null;
            foreach (Hotkey key in Hotkeys)
            {
                if (key.KeyType == keyType)
                {
                    foundHotKey = key;
                    break;
                }
            }

            return foundHotKey != null;
        }
    }
}
