/*
 * Shows an analog clock that keeps time by itself: once the window loads, a one-second dispatcher
 * timer reads the local time on each tick and rotates the hour, minute and second images to match,
 * while a left-button press drags the window and a menu item closes it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace AnalogSaatWPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var clockTimer = new System.Windows.Threading.DispatcherTimer();
            clockTimer.Tick += clockTimer_Tick;
            clockTimer.Interval = new TimeSpan(0, 0, 1);
            clockTimer.Start();
        }

        private void clockTimer_Tick(object sender, EventArgs e)
        {
            var current = DateTime.Now;
            var hour = current.Hour;
            // Hours 13 to 23 become 1 to 11; noon stays 12, whose 360 degrees looks the same as
            // midnight's 0.
            if (hour > 12)
            {
                hour -= 12;
            }
            var minute = current.Minute;
            var second = current.Second;
            // Each hour is 30 degrees, and each minute adds half a degree; integer division drops
            // the odd half, so 2:35 gives 60 + 17 = 77.
            double angleHour = hour * 30 + minute / 2;
            double angleMinute = minute * 6 + second / 10;
            double angleSecond = second * 6;

            hourImage.RenderTransform = new RotateTransform(angleHour);
            minuteImage.RenderTransform = new RotateTransform(angleMinute);
            secondImage.RenderTransform = new RotateTransform(angleSecond);
        }

        private void exitMenuItem_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
