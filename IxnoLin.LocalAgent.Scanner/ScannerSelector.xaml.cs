/*
 * A dialog that keeps the chosen scanner in a dependency property, so the view can bind it and the
 * caller can read it after the dialog closes.
 */
using System.Windows;

namespace IxnoLin.LocalAgent.Scanner
{
    /// <summary>
    /// Asks the user which of the detected scanners to use.
    /// </summary>
    public partial class ScannerSelector
    {
        public static readonly DependencyProperty SelectedScannerProperty =
            DependencyProperty.Register("SelectedScanner", typeof(string), typeof(ScannerSelector));

        public ScannerSelector()
        {
            InitializeComponent();
        }

        public string SelectedScanner
        {
            get { return (string)GetValue(SelectedScannerProperty); }
            set { SetValue(SelectedScannerProperty, value); }
        }

        private void Ok_OnClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog, so OK with nothing
            // chosen closes it as cancelled (false).
            DialogResult = SelectedScanner != null;
        }
    }
}
