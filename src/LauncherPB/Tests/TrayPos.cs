using System.Windows;

namespace LauncherPB.Tests
{
    /// <summary>
    /// Places an alert by the tray, at the edge of the screen that the taskbar takes.
    /// </summary>
    public class TrayPos
    {
        /// <summary>
        /// top and left put a window of width by height just outside the work area, in the tray's corner;
        /// sliding prop to end brings it wholly inside. A hidden taskbar counts as one at the bottom.
        /// </summary>
        public void GetXy(int width, int height, out int top, out int left, out DependencyProperty prop, out int end)
        {
            Rect work = SystemParameters.WorkArea;
            if (work.Top > 0)
            {
                top = (int)work.Top - height;
                left = (int)work.Right - width;
                prop = Window.TopProperty;
                end = (int)work.Top;
            }
            else if (work.Left > 0)
            {
                top = (int)work.Bottom - height;
                left = (int)work.Left - width;
                prop = Window.LeftProperty;
                end = (int)work.Left;
            }
            else if (work.Right < SystemParameters.PrimaryScreenWidth)
            {
                top = (int)work.Bottom - height;
                left = (int)work.Right;
                prop = Window.LeftProperty;
                end = (int)work.Right - width;
            }
            else
            {
                top = (int)work.Bottom;
                left = (int)work.Right - width;
                prop = Window.TopProperty;
                end = (int)work.Bottom - height;
            }
        }
    }
}
