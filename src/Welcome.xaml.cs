/*
 * First-run window where the user picks a language before using the main window, and picking one
 * relabels this window at once. Begin stores the language in MainWindow and clears firstStart. It
 * then raises OnBegin, saves the six settings to the config file in the user's Personal folder,
 * shows the application's main window, and closes. Closing the window any other way closes the
 * main window too.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace CaltaNix
{
    /// <summary>
    /// Interaction logic for Welcome.xaml
    /// </summary>
    public partial class Welcome : MahApps.Metro.Controls.MetroWindow
    {
        public event EventHandler OnBegin = delegate { };

        private int languageSelectTemp;
        /// <summary>
        /// Set by Apply_Click before it closes the window, so OnClosing can tell Begin apart from
        /// any other close.
        /// </summary>
        private Boolean applyClicked = false;
        public Welcome()
        {
            InitializeComponent();
            // Index 1 is English. SetLanguage runs afterwards so the labels follow
            // languageSelectTemp.
            SettingsLanguage.SelectedIndex = 1;
            SetLanguage();
        }

        private void SetLanguage()
        {
            Begin.Content = Languages.begin[languageSelectTemp];
            Thanks.Text = Languages.thanks[languageSelectTemp];
            Information.Text = Languages.information[languageSelectTemp];
            this.Title = Languages.welcome[languageSelectTemp];
            
        }
        private void Apply_Click(object sender, RoutedEventArgs e)
        {
            applyClicked = true;
            MainWindow.languageSelect = languageSelectTemp;
            MainWindow.firstStart = false;
            OnBegin(this, new EventArgs());

            try
            {
                String myDoc = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Writes the same six lines in the same order as SettingsWindow, with firstStart
                // now false.
                using (StreamWriter writer = new StreamWriter(myDoc + "\\ZennoNiaConfig.txt", false))
                {
                    writer.WriteLine(MainWindow.languageSelect);
                    writer.WriteLine(MainWindow.checked1);
                    writer.WriteLine(MainWindow.checked2);
                    writer.WriteLine(MainWindow.graph2Active);
                    writer.WriteLine(MainWindow.firstStart);
                    writer.WriteLine(MainWindow.tempSelect);
                }
            }
            catch
            {
                // A failed save still leads on to the main window. Error reads errorMessage in its
                // constructor, so the message is set first.
                MainWindow.errorMessage = "Kan configuratie niet opslaan, voor nu start het programma op als Adminstartor om de configuratie op te kunnen slaan. Dit wordt later geupdate.";
                Error errorWindow = new Error();
                errorWindow.Topmost = true;
                errorWindow.Show();
            }
            App.Current.MainWindow.Show();
            this.Close();
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            // Without Begin, closing the welcome window also closes the hidden main window.
            if (!applyClicked) App.Current.MainWindow.Close();
            base.OnClosing(e);
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    languageSelectTemp = 0;
                    SetLanguage();
                    break;
                case 1:
                    languageSelectTemp = 1;
                    SetLanguage();
                    break;
                case 2:
                    languageSelectTemp = 2;
                    SetLanguage();
                    break;
                case 3:
                    languageSelectTemp = 3;
                    SetLanguage();
                    break;

                default:
                    // Any index outside 0–3 is refused and the previous language is selected
                    // again.
                    MessageBox.Show("Language not available yet, no changes have been made.");
                    SettingsLanguage.SelectedIndex = languageSelectTemp;
                    break;
            }
        }
    }
}
