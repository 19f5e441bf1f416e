/*
 * Shows a small borderless, topmost popup with a media-key icon at the top-left of the primary
 * screen, then fades it out and closes it. ShowNotification sets the image, shows and places the
 * form, and calls WaitForFadeout, which waits and then starts fadeTimer. Each tick of fadeTimer
 * lowers Opacity until the form closes. The fadeoutCalls counter lets a newer notification cancel
 * an older one's pending fade start.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MediaKeyBinderV3
{
    public partial class NotificationForm : Form
    {
        public enum ScreenLocationTypes
        {
            TOP_LEFT,
            TOP_RIGHT,
            BOTTOM_LEFT,
            BOTTOM_RIGHT
        }

        private int fadeoutCalls = 0;

        public NotificationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The None case clears the image, and any other value leaves the previous image in place.
        /// DelayTime is how long to wait before the fade begins.
        /// </summary>
        public void ShowNotification(RegisterableKeyTypes keyType, int DelayTime = 200)
        {
            switch (keyType)
            {
                case RegisterableKeyTypes.None:
                    BoundKeyImageBox.Image = null;
                    break;
                case RegisterableKeyTypes.MediaPlayPause:
                    BoundKeyImageBox.Image = Properties.Resources.playPause;
                    break;
                case RegisterableKeyTypes.MediaNextTrack:
                    BoundKeyImageBox.Image = Properties.Resources.nextTrack;
                    break;
                case RegisterableKeyTypes.MediaPrevTrack:
                    BoundKeyImageBox.Image = Properties.Resources.prevTrack;
                    break;
                case RegisterableKeyTypes.MediaVolUp:
                    BoundKeyImageBox.Image = Properties.Resources.volup;
                    break;
                case RegisterableKeyTypes.MediaVolDown:
                    BoundKeyImageBox.Image = Properties.Resources.volDown;
                    break;
                case RegisterableKeyTypes.MediaMute:
                    BoundKeyImageBox.Image = Properties.Resources.mute;
                    break;
            }

            Show();
            Location = GetDesiredLocation(ScreenLocationTypes.TOP_LEFT);
            WaitForFadeout(DelayTime);
        }

        public void StopActions()
        {
            fadeTimer.Stop();
        }

        public Point GetDesiredLocation(ScreenLocationTypes location = ScreenLocationTypes.TOP_LEFT)
        {
            // Right and Bottom are the working area's far edges. With a 1920x1040 area at the
            // origin and this 63x36 form, BOTTOM_RIGHT gives (1857, 1004).
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Right;
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Bottom;
            int thisWidth = this.Size.Width;
            int thisHeight = this.Size.Height;
            int targetX = -1;
            int targetY = -1;

            switch (location)
            {
                case ScreenLocationTypes.TOP_LEFT:
                    targetX = 0;
                    targetY = 0;
                    break;
                case ScreenLocationTypes.TOP_RIGHT:
                    targetX = screenWidth - thisWidth;
                    targetY = 0;
                    break;
                case ScreenLocationTypes.BOTTOM_LEFT:
                    targetX = 0;
                    targetY = screenHeight - thisHeight;
                    break;
                case ScreenLocationTypes.BOTTOM_RIGHT:
                    targetX = screenWidth - thisWidth;
                    targetY = screenHeight - thisHeight;
                    break;
            }

            return new Point(targetX, targetY);
        }

        public async void WaitForFadeout(int DelayTime = 300)
        {
            // Stopping the timer first freezes any fade already running, so the popup keeps its
            // current opacity while the new delay runs.
            StopActions();
            // Only the latest call restarts the fade; an earlier call still waiting leaves it.
            int call = ++fadeoutCalls;
            await Task.Delay(DelayTime);
            // Say a second call comes during the first call's delay, so fadeoutCalls becomes 2.
            // When the first delay ends, its value 1 no longer matches, so only the second call
            // starts the timer.
            if (call == fadeoutCalls)
            {
                fadeTimer.Start();
            }
        }

        private void fadeTimer_Tick(object sender, EventArgs e)
        {
            // With the designer's 10 ms interval, going from 1 to 0 in steps of 0.05 takes 20
            // ticks, so the fade lasts at least 200 ms.
            Opacity -= 0.05;
            if(Opacity <= 0)
            {
                StopActions();
                Close();
            }
        }
    }
}
