/*
 * Self-closing pop-up: the constructor places the window from values given by TrayPos, starts a
 * six-second timer and builds a one-second animation toward end, which Window_Loaded applies to
 * the property TrayPos chose; when the timer fires, the window closes itself.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Media.Animation;

namespace LauncherPB.Tests
{
    /// <summary>
    /// Логика взаимодействия для WindowsAlert.xaml
    /// </summary>
    public partial class WindowsAlert : Window, IDisposable
    {
        DoubleAnimation anim;
        int left;
        int top;
        DependencyProperty prop;
        int end;
        Timer timer;

        public WindowsAlert()
        {
            InitializeComponent();
            timer = new Timer();
            timer.Elapsed += Timer_Elapsed;
            timer.Interval = 6000;
            timer.Start();
            new TrayPos().GetXy((int)Width, (int)Height, out top, out left, out prop, out end);
            Top = top;
            Left = left;
            anim = new DoubleAnimation(end, TimeSpan.FromSeconds(1.0));
        }

        void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a pool thread, so Close is sent through the
            // Dispatcher; stopping the timer first keeps it from firing again every six seconds.
            if (timer != null)
                timer.Stop();
            this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
            {
                Close();
            }));
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ApplyAnimationClock(prop, anim.CreateClock());
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
