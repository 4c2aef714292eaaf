/*
 * Edits the program's shared settings, the static fields of MainWindow, on private copies taken
 * when the window is built. The copies are written back only on Apply, so closing the window any
 * other way drops the edits. Apply also raises ActivateGraph if graph 2 was switched, always
 * raises ApplyEvent, saves the six settings to a config file in the user's Personal folder, and
 * closes. Reset opens YesNoWindow, and its confirmation closes this window and raises RestartMain.
 */
using MahApps.Metro.Controls;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace CaltaNix
{
    /// <summary>
    /// Interaction logic for SettingsWindow.xaml
    /// </summary>
    public partial class SettingsWindow : MetroWindow
    {
        /// <summary>
        /// Raised on every Apply, after the MainWindow settings have been updated.
        /// </summary>
        public event EventHandler ApplyEvent = delegate { };

        /// <summary>
        /// Raised on Apply only when the graph 2 switch differs from MainWindow.graph2Active.
        /// </summary>
        public event EventHandler ActivateGraph = delegate { };

        public event EventHandler RestartMain = delegate { };

        /// <summary>
        /// Snapshots of the MainWindow settings, taken when the window is created. All edits land
        /// here until Apply.
        /// </summary>
        private int languageSelectTemp = MainWindow.languageSelect;
        private int tempSelectTemp = MainWindow.tempSelect;

        private int checked1Temp = MainWindow.checked1;
        private int checked2Temp = MainWindow.checked2;

        private Boolean graph2ActiveTemp = MainWindow.graph2Active;

        public SettingsWindow()
        {
            InitializeComponent();
            SetLanguage();
            SettingsLanguage.SelectedIndex = languageSelectTemp;
            SettingsTemperature.SelectedIndex = tempSelectTemp;
        }

        /// <summary>
        /// Relabels every control from languageSelectTemp rather than MainWindow.languageSelect, so
        /// the window previews a language before it is applied.
        /// </summary>
        private void SetLanguage()
        {
            Graph2Toggle.OnLabel = Languages.On[languageSelectTemp];
            Graph2Toggle.OffLabel = Languages.Off[languageSelectTemp];

            Temperature.Text = Languages.temperature[languageSelectTemp];
            CO2.Text = Languages.CO2[languageSelectTemp];
            LightIntensity.Text = Languages.light[languageSelectTemp];
            Humidity.Text = Languages.humidity[languageSelectTemp];

            Temperature2.Text = Languages.temperature[languageSelectTemp];
            CO22.Text = Languages.CO2[languageSelectTemp];
            LightIntensity2.Text = Languages.light[languageSelectTemp];
            Humidity2.Text = Languages.humidity[languageSelectTemp];
            

           
            this.Title = Languages.SettingsTitle[languageSelectTemp];
            SettingsLanguageTextBlock.Text = Languages.language[languageSelectTemp];
            SettingsGraph1TextBlock.Text = Languages.graph1default[languageSelectTemp];
            SettingsGraph2TextBlock.Text = Languages.graph2default[languageSelectTemp];
            SettingsEnableGraph2.Text = Languages.graph2enabled[languageSelectTemp];
            Startup.Text = Languages.startup[languageSelectTemp];
            Apply.Content = Languages.Apply[languageSelectTemp];
            Reset.Content = Languages.resetSettings[languageSelectTemp];
            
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

                // Indices outside 0–3, such as -1 for a cleared selection, are refused and the
                // combo box is set back. This keeps languageSelectTemp a valid index into the
                // Languages arrays.
                default:
                    MessageBox.Show("Language not available yet, no changes have been made.");
                    SettingsLanguage.SelectedIndex = languageSelectTemp;
                    break;
            }
        }

        private void Apply_Click(object sender, RoutedEventArgs e)
        {
            // Copies the edits back to the shared static settings. Windows built from here on read
            // the new values.
            MainWindow.checked1 = checked1Temp;
            MainWindow.checked2 = checked2Temp;
            MainWindow.languageSelect = languageSelectTemp;
            MainWindow.tempSelect = tempSelectTemp;

            // graph2Active is updated before ActivateGraph is raised, so its handlers see the new
            // state. An unchanged switch raises nothing.
            if (graph2ActiveTemp != MainWindow.graph2Active)
            {
                MainWindow.graph2Active = graph2ActiveTemp;
                ActivateGraph(this, new EventArgs());
            }
            ApplyEvent(this, new EventArgs());

            try
            {
                String myDoc = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Overwrites the config file with six lines in this order: language, graph 1
                // choice, graph 2 choice, graph 2 on, first start, temperature choice. Welcome
                // writes the same order.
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
                // A failed write still leaves the settings applied for this run, and the window
                // still closes. Error reads errorMessage in its constructor, so the message is set
                // first.
                MainWindow.errorMessage = "Kan configuratie niet opslaan, voor nu start het programma op als Adminstartor om de configuratie op te kunnen slaan. Dit wordt later geupdate.";
                Error errorWindow = new Error();
                errorWindow.Topmost = true;
                errorWindow.Show();
            }

            this.Close();
        }

        private void SettingsChecked1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Indices outside 0–3 leave checked1Temp unchanged. The choice takes effect only on
            // Apply.
            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    checked1Temp = 0;
                    SetLanguage();
                    break;
                case 1:
                    checked1Temp = 1;
                    break;
                case 2:
                    checked1Temp = 2;
                    break;
                case 3:
                    checked1Temp = 3;
                    break;

            }
        }

        private void SettingsChecked2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    checked2Temp = 0;
                    break;
                case 1:
                    checked2Temp = 1;
                    break;
                case 2:
                    checked2Temp = 2;
                    break;
                case 3:
                    checked2Temp = 3;
                    break;
            }
        }

        private void ToggleSwitch_Checked(object sender, RoutedEventArgs e)
        {
            // Only the copy changes here. MainWindow.graph2Active is set on Apply.
            graph2ActiveTemp = true;
        }

        private void Graph2Toggle_Unchecked(object sender, RoutedEventArgs e)
        {
            graph2ActiveTemp = false;
        }
        /// <summary>
        /// Matches EventHandler so it can subscribe to YesNoWindow.ApplyReset. The call inside
        /// passes no arguments, so it resolves to Window.Close rather than back to this method.
        /// </summary>
        private void Close(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Passes a confirmed reset on as RestartMain.
        /// </summary>
        private void TriggerMain(object sender, EventArgs e)
        {
            RestartMain(this, new EventArgs());
        }

        private void Reset_Click(object sender, RoutedEventArgs e)
        {
            YesNoWindow dialog = new YesNoWindow();

            // Multicast handlers run in the order they were added, so this window closes before
            // RestartMain is raised. Both run only if the user clicks Yes.
            dialog.ApplyReset += Close;
            dialog.ApplyReset += TriggerMain;
            dialog.Topmost = true;
            // Shown without blocking, so this window stays open and usable until the answer comes.
            dialog.Show();
        }

        private void SettingsTemperature_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // 0 and 1 are the only accepted temperature choices; any other index keeps the
            // previous one.
            switch ((sender as ComboBox).SelectedIndex)
            {
                case 0:
                    tempSelectTemp = 0;
                    break;
                case 1:
                    tempSelectTemp = 1;
                    break;
            }
        }
    }
}
