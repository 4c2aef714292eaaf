/*
 * Error dialog that beeps on creation, titles itself in the current language and shows
 * MainWindow.errorMessage. It reads that message only once, so callers must set it before
 * constructing the window.
 */
using MahApps.Metro.Controls;
using System.Media;
using System.Windows;
using System.Windows.Controls;

namespace CaltaNix
{
    /// <summary>
    /// Interaction logic for Error.xaml
    /// </summary>
    public partial class Error : MetroWindow
    {
        public Error()
        {
            InitializeComponent();
            Title = Languages.error[MainWindow.languageSelect];
            SystemSounds.Beep.Play();
            Errormessage.Text = MainWindow.errorMessage;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
