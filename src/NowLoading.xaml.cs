/*
 * Loading window that stays shown for 3 seconds, then fades out and closes. The one-shot display
 * timer starts the 10 ms fade timer, whose ticks lower opacity through the dispatcher because
 * these timers fire on pool threads.
 */
using System;
using System.Windows;
using Timer = System.Timers.Timer;

namespace LauncherPB.Windows
{
    /// <summary>
    /// Страница загрузки
    /// </summary>
    public partial class NowLoading : IDisposable
    {
        private readonly Timer _timer;
        private readonly Timer _fadeTimer;
        
        public NowLoading()
        {
            InitializeComponent();
            _timer = new Timer();
            _timer.Elapsed += timer_Elapsed;
            _timer.Interval = 3000;
            _timer.Start();

            _fadeTimer = new Timer();
            _fadeTimer.Elapsed += fadeTimer_Elapsed;
            _fadeTimer.Interval = 10;
        }

        public void Dispose()
        {
            _timer.Dispose();
            _fadeTimer.Dispose();
        }

        private void fadeTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    // Each tick takes 0.05 off, so from full opacity the fade lasts about 20
                    // ticks, roughly 200 ms.
                    Opacity -= 0.05;
                    if (Opacity > 0) return;
                    _fadeTimer.Stop();
                    Close();
                }));
        }

        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopped so the delay fires once.
            _timer.Stop();
            _fadeTimer.Start();
        }
    }
}
