/*
 * Confirmation dialog for resetting all settings. No just closes it. Yes deletes the config file,
 * raises ApplyReset, restores the defaults in MainWindow, and sends the user back through a fresh
 * Welcome window.
 */
using MahApps.Metro.Controls;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace CaltaNix
{
    /// <summary>
    /// Interaction logic for YesNoWindow.xaml
    /// </summary>
    public partial class YesNoWindow : MetroWindow
    {
        public event EventHandler ApplyReset = delegate { };

        public YesNoWindow()
        {
            InitializeComponent();
            this.Title = Languages.warning[MainWindow.languageSelect];
            YesNoMessage.Text = Languages.yesnomessage[MainWindow.languageSelect];
            Yes.Content = Languages.yes[MainWindow.languageSelect];
            No.Content = Languages.no[MainWindow.languageSelect];


        }

        private void No_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Yes_Click(object sender, RoutedEventArgs e)
        {
            String myDoc = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // File.Delete does not throw when the file is already gone.
            File.Delete(myDoc + "\\ZennoNiaConfig.txt");
            // Handlers run before the defaults are restored. SettingsWindow subscribes here to
            // close itself and raise RestartMain.
            ApplyReset(this, new EventArgs());
            App.Current.MainWindow.Hide();
            // languageSelect keeps its value until Welcome's Begin replaces it.
            MainWindow.firstStart = true;
            MainWindow.checked1 = 0;
            MainWindow.checked2 = 1;
            MainWindow.graph2Active = false;
            MainWindow.tempSelect = 0;
            MainWindow mainWindow = (MainWindow)App.Current.MainWindow;
            mainWindow.Graph2Toggle.IsChecked = false;
            mainWindow.DisableUI();
            Welcome welcomeWindow = new Welcome();
            // Relabels the main window in the language picked in Welcome.
            welcomeWindow.OnBegin += mainWindow.SetLanguage;
            welcomeWindow.Topmost = true;
            welcomeWindow.Show();
            this.Hide();
            this.Close();
        }
    }
}
