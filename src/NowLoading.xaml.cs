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
        private readonly Timer _timer2;
        
        public NowLoading()
        {
            InitializeComponent();
            _timer = new Timer();
            _timer.Elapsed += timer_Elapsed;
            _timer.Interval = 3000;
            _timer.Start();

            _timer2 = new Timer();
            _timer2.Elapsed += timer2_Elapsed;
            // Each 10 ms tick lowers opacity by 0.05, so a full fade takes 20 ticks, about 200 ms.
            _timer2.Interval = 10;
        }

        public void Dispose()
        {
            _timer.Dispose();
            _timer2.Dispose();
        }

        private void timer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Timer events fire on a pool thread, so the window is touched only via the
            // dispatcher.
            Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    Opacity -= 0.05;
                    if (Opacity > 0) return;
                    _timer2.Stop();
                    Close();
                }));
        }

        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopped so the fade starts only once.
            _timer.Stop();
            _timer2.Start();
        }
    }
}
