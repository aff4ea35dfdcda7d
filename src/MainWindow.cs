/*
 * Restores an RGB color from application settings into three sliders and a colored panel when the
 * window is built, repaints the panel from the sliders whenever the slider handler runs, and
 * writes the panel's color back to settings when the window closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using KoloryWPF.Properties;

namespace KoloryWPF
{
    /// <summary>
    /// main windows hold functionality
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Must run before the slider and panel fields are used, because it creates them.
            InitializeComponent();

            // load values from settings
            var colorR = KoloryWPF.Properties.Settings.Default.R;
            var colorG = KoloryWPF.Properties.Settings.Default.G;
            var colorB = KoloryWPF.Properties.Settings.Default.B;

            sliderR.Value = colorR;
            sliderG.Value = colorG;
            sliderB.Value = colorB;

            Color color = Color.FromRgb(colorR, colorG, colorB);
            panel.Fill = new SolidColorBrush(color);
        }

        private void sliderB_ValueChanged_1(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Casting each slider's double value to byte truncates, so 127.9 gives 127.
            Color color = Color.FromRgb((byte)sliderR.Value, (byte)sliderG.Value, (byte)sliderB.Value);
            panel.Fill = new SolidColorBrush(color);
        }

        /// <summary>
        /// The saved color comes from the panel's brush rather than the sliders, so it is the last
        /// color painted.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            // get color value of the rectangle
            var currentColor = (panel.Fill as SolidColorBrush).Color;

            // save that value to properties
            KoloryWPF.Properties.Settings.Default.R = currentColor.R;
            KoloryWPF.Properties.Settings.Default.G = currentColor.G;
            KoloryWPF.Properties.Settings.Default.B = currentColor.B;

            // save the settings 
            KoloryWPF.Properties.Settings.Default.Save();
        }
    }
}
