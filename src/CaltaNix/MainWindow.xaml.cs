/*
 * Reads a comma-separated sensor log and plots one or two chosen columns against time with
 * OxyPlot, inside a MahApps window. The constructor restores the language, the radio selections,
 * the second-graph flag, the first-start flag and the temperature unit from a text file in the
 * user's personal folder, then labels every control through the Languages tables. Plotting always
 * runs in the same order: LoadVariables splits each line into seven fields and sets datalength,
 * then LoadDateTime builds the timestamps, then MainViewModel.Series1 and, when graph 2 is active,
 * Series2 draw them. The radio handlers store a column index in dataSelect or dataSelect2, and
 * they redraw only after a first successful plot. The static fields are shared with MainViewModel,
 * which reads dataSelect, dataSelect2, tempSelect and languageSelect.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Globalization;
using System.Diagnostics;
using MahApps.Metro.Controls;

namespace CaltaNix
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {

        /// <summary>
        /// Indexes every Languages array and picks the About page branch (0 to 4).
        /// </summary>
        public static int languageSelect = 1; // integer language selector
        public static int tempSelect = 0; // Integer temperature selector 0 = C 1 = F
        /// <summary>
        /// Index 0 to 3 of the graph-1 radio button checked at startup (0 temperature, 1 CO2, 2
        /// light, 3 humidity); checked2 is the same for graph 2.
        /// </summary>
        public static int checked1 = 0; // Integer check holder
        public static int checked2 = 1; // ^^
        /// <summary>
        /// When true, the graph-2 controls are enabled and every plot also draws Series2; the
        /// toggle switch handlers and the settings window events change it.
        /// </summary>
        public static bool graph2Active = false;
        /// <summary>
        /// When true, the constructor hides this window and shows the Welcome window first.
        /// </summary>
        public static bool firstStart = true; // boolean van eerste keer opstarten
        /// <summary>
        /// Set only after a file is chosen in the dialog; ActivateUI redraws only when it is true.
        /// </summary>
        public static bool FileLoaded = false; // Boolean voor bestand al in memory of xml
        public static int startValueInt = 0;
        public static int endValueInt = 1000;
        /// <summary>
        /// Highest and lowest integer value of each of the seven fields, filled by LoadVariables
        /// for the columns whose first row is numeric.
        /// </summary>
        public static int[] datasplitMax = new int[7];
        public static int[] datasplitMin = new int[7];
        public static string Manual1 = "";


        /// <summary>
        /// Set after the first successful plot; before that, checking a radio button only records
        /// the column.
        /// </summary>
        public bool haveRun1 = false;
        public bool haveRun2 = false;

        /// <summary>
        /// Path of the chosen log; it stays null until LoadNewFile succeeds, and Graph_Loaded and
        /// Graph_Click test it.
        /// </summary>
        public string filename;
        /// <summary>
        /// Column of datasplit that Series1 plots: 3 CO2, 4 temperature, 5 light, 6 humidity;
        /// dataSelect2 does the same for Series2.
        /// </summary>
        public static int dataSelect;
        public static int dataSelect2;
        /// <summary>
        /// Line count set by LoadVariables; LoadDateTime sizes its array from it and the plot calls
        /// derive their end row from it, so LoadVariables must run first.
        /// </summary>
        public static int datalength;

        /// <summary>
        /// Set to a localized message just before each Error window is created.
        /// </summary>
        public static string errorMessage;

        public MainWindow()
        {
            InitializeComponent();
            // The config lines are read in fixed order: language, checked1, checked2, graph-2
            // flag, first-start flag, temperature unit; a missing file, fewer than six lines or an
            // unparsable value drops into the catch.
            try
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string[] lines = System.IO.File.ReadAllLines(folder + "\\ZennoNiaConfig.txt");
                languageSelect = int.Parse(lines[0]);
                checked1 = int.Parse(lines[1]);
                checked2 = int.Parse(lines[2]);
                graph2Active = Convert.ToBoolean(lines[3]);
                firstStart = Convert.ToBoolean(lines[4]);
                tempSelect = int.Parse(lines[5]);
            }
            catch
            {
                // Defaults after any read failure; tempSelect is not reset here and keeps its
                // current value, 0 at first load.
                languageSelect = 1;
                checked1 = 0;
                checked2 = 1;
                graph2Active = false;
                firstStart = true;
            }


            // On first start the Welcome window is shown topmost, and its OnBegin event re-runs
            // SetLanguage so the labels follow the language chosen there.
            if (firstStart)
            {
                Application.Current.MainWindow.Hide(); // Hide MainWindow voor welkomsvenster opstart
                Welcome wc = new Welcome();
                wc.Topmost = true;
                wc.Show();
                wc.OnBegin += SetLanguage;
            }
            // Labels are set right away with the current language, then the stored radio choices
            // are applied; haveRun1 and haveRun2 are still false, so no plot is attempted yet.
            SetLanguage();
            StartupChecked();
            if (!graph2Active) DisableUI();
            Graph2Toggle.IsChecked = graph2Active;
            // Localizes the on and off captions of the graph-2 switch.
            Graph2Toggle.OnLabel = Languages.On[languageSelect];
            Graph2Toggle.OffLabel = Languages.Off[languageSelect];
        }

        /// <summary>
        /// Event handler that shows the application's main window again; Settings_Click attaches it
        /// to the settings window's RestartMain event.
        /// </summary>
        private void ShowWindow(object sender, EventArgs e)
        {
            Application.Current.MainWindow.Show();
        }

        /// <summary>
        /// Maps the stored indexes to radio buttons; a value outside 0 to 3 leaves that group as
        /// the XAML set it.
        /// </summary>
        private void StartupChecked() // Laad de checked van de radiobuttons
        {
            switch (checked1)
            {
                case 0:
                    selectTemp.IsChecked = true;
                    break;
                case 1:
                    selectCO2.IsChecked = true;
                    break;
                case 2:
                    selectLightIntensity.IsChecked = true;
                    break;
                case 3:
                    selectHumidity.IsChecked = true;
                    break;
            }
            switch (checked2)
            {
                case 0:
                    selectTemp2.IsChecked = true;
                    break;
                case 1:
                    selectCO22.IsChecked = true;
                    break;
                case 2:
                    selectLightIntensity2.IsChecked = true;
                    break;
                case 3:
                    selectHumidity2.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Disables the graph-2 radios and label, and collapses the panel to zero height and
        /// opacity with hit testing off, so it takes no space and gets no clicks; a series already
        /// on the chart is left in place.
        /// </summary>
        public void DisableUI()
        {
            selectTemp2.IsEnabled = false;
            selectCO22.IsEnabled = false;
            selectLightIntensity2.IsEnabled = false;
            selectHumidity2.IsEnabled = false;
            Graphblock2.IsEnabled = false;
            Graph2Stackpanel.IsHitTestVisible = false;
            Graph2Stackpanel.Opacity = 0;
            Graph2Stackpanel.Height = 0;
        }

        /// <summary>
        /// Handler for the settings window's ActivateGraph event; it reads graph2Active and either
        /// expands the graph-2 panel or collapses it through DisableUI.
        /// </summary>
        private void ActivateUI(object sender, EventArgs e) // Activate 2nd graph
        {
            if (graph2Active)
            {
                selectTemp2.IsEnabled = true;
                selectCO22.IsEnabled = true;
                selectLightIntensity2.IsEnabled = true;
                selectHumidity2.IsEnabled = true;
                Graphblock2.IsEnabled = true;
                Graph2Stackpanel.Height = 110;
                Graph2Stackpanel.IsHitTestVisible = true;
                Graph2Stackpanel.Opacity = 255;
                // Redraws so Series2 appears for the file that is already loaded.
                if (FileLoaded) Graph_Loaded();
            }
            else DisableUI();
        }

        /// <summary>
        /// Overload used by the toggle switch; it enables the panel unconditionally, like the true
        /// branch of the handler above.
        /// </summary>
        private void ActivateUI()
        {
            selectTemp2.IsEnabled = true;
            selectCO22.IsEnabled = true;
            selectLightIntensity2.IsEnabled = true;
            selectHumidity2.IsEnabled = true;
            Graphblock2.IsEnabled = true;
            Graph2Stackpanel.Height = 110;
            Graph2Stackpanel.IsHitTestVisible = true;
            Graph2Stackpanel.Opacity = 255;
            if (FileLoaded) Graph_Loaded();
        }

        /// <summary>
        /// Writes every caption from Languages at languageSelect; the event-handler overload below
        /// has the same body and must be kept in step with it.
        /// </summary>
        public void SetLanguage()
        {
            // Update Browse knop
            Browse.Content = Languages.browse[languageSelect];
            ResetAxis.Content = Languages.reset[languageSelect];
            selectTemp.Content = Languages.temperature[languageSelect];
            selectTemp2.Content = Languages.temperature[languageSelect];
            selectCO2.Content = Languages.CO2[languageSelect];
            selectCO22.Content = Languages.CO2[languageSelect];
            selectLightIntensity.Content = Languages.light[languageSelect];
            selectLightIntensity2.Content = Languages.light[languageSelect];
            selectHumidity.Content = Languages.humidity[languageSelect];
            selectHumidity2.Content = Languages.humidity[languageSelect];
            Graphblock1.Text = Languages.graph1[languageSelect];
            Graphblock2.Text = Languages.graph2[languageSelect];
            Settings.Content = Languages.settings[languageSelect];
            About.Content = Languages.about[languageSelect];
            Manual.Content = Languages.manual[languageSelect];
            header.Header = Languages.visualize[languageSelect];
        }

        /// <summary>
        /// Event-signature copy attached to Welcome.OnBegin and the settings window's ApplyEvent.
        /// </summary>
        public void SetLanguage(object sender, EventArgs e)
        {
            // Update Browse knop
            Browse.Content = Languages.browse[languageSelect];
            ResetAxis.Content = Languages.reset[languageSelect];
            selectTemp.Content = Languages.temperature[languageSelect];
            selectTemp2.Content = Languages.temperature[languageSelect];
            selectCO2.Content = Languages.CO2[languageSelect];
            selectCO22.Content = Languages.CO2[languageSelect];
            selectLightIntensity.Content = Languages.light[languageSelect];
            selectLightIntensity2.Content = Languages.light[languageSelect];
            selectHumidity.Content = Languages.humidity[languageSelect];
            selectHumidity2.Content = Languages.humidity[languageSelect];
            Graphblock1.Text = Languages.graph1[languageSelect];
            Graphblock2.Text = Languages.graph2[languageSelect];
            Settings.Content = Languages.settings[languageSelect];
            About.Content = Languages.about[languageSelect];
            Manual.Content = Languages.manual[languageSelect];
            header.Header = Languages.visualize[languageSelect];
        }

        // Laad bestand in Viewer
        public void LoadNewFile()
        {
            // Only a true dialog result updates the filename, the FileLoaded flag and the path
            // text; a cancel (false) or close (null) keeps the previous file.
            OpenFileDialog dlg = new OpenFileDialog(); // Openfiledialog
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                FileLoaded = true;
                filename = dlg.FileName;
                LoadedFile.Text = filename;
            }
        }

        /// <summary>
        /// Reads the whole file on each call just to count its lines; File.ReadAllLines throws when
        /// filename is null.
        /// </summary>
        public int Datalength()
        {
            return System.IO.File.ReadAllLines(filename).Length;
        }

        /// <summary>
        /// Builds a new MainWindow, which runs the full constructor (config read and labels), and
        /// returns that instance's LoadVariables result.
        /// </summary>
        public static string[,] Loadstatic()
        {
            MainWindow MW = new MainWindow();
            return MW.LoadVariables();
        }

        /// <summary>
        /// Joins column 1 (date) and column 2 (time) with a dash and parses the result exactly, for
        /// example "05-03-21" and "14:30:00" give "05-03-21-14:30:00", which is 5 March 2021,
        /// 14:30:00; any other layout throws a FormatException.
        /// </summary>
        public DateTime[] LoadDateTime(string[,] datasplit)
        {
            
            DateTime[] result = new DateTime[datalength];
            for (int z = 0; z < datalength; z++)
            {
                string dtString = datasplit[z, 1] + "-" + datasplit[z, 2];
                result[z] = DateTime.ParseExact(dtString, "dd-MM-yy-HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return result;
            
        }

        /// <summary>
        /// Splits each line into seven fields by position of its commas, then records the
        /// per-column maximum and minimum in datasplitMax and datasplitMin.
        /// </summary>
        public string[,] LoadVariables()
        {

            int start = 0;
            string[] data = System.IO.File.ReadAllLines(filename);
            datalength = data.Length;
            // commaIndex holds the positions of the first six commas of the current line, and
            // start is the index just past the previous comma.
            int[] commaIndex = new int[6];
            string[,] datasplit = new string[datalength, 7];
            int highest, lowest, currentvalue, intValue;
            for (int i = 0; i < datalength; i++)
            {
                for (int x = 0; x < 7; x++)
                {
                    if (x == 0)
                    {
                        start = 0;
                        // The first field runs from the line start to the first comma; a line
                        // without a comma gives IndexOf -1, so Substring throws.
                        commaIndex[x] = data[i].IndexOf(",");
                        datasplit[i, x] = data[i].Substring(start, commaIndex[x]);
                        start = commaIndex[x] + 1;
                    }
                    else if (x == 6) // last column
                    {
                        // The seventh field is exactly four characters after the sixth comma:
                        // "…,4512" gives "4512", and a shorter tail throws.
                        datasplit[i, x] = data[i].Substring(start, 4);
                    }
                    else
                    {
                        // A middle field ends at the next comma and its length is the gap minus
                        // one: in "a,bb,c" the commas sit at 1 and 4, so field 1 is Substring(2,
                        // 2) = "bb".
                        commaIndex[x] = data[i].IndexOf(",", commaIndex[x - 1] + 1);
                        datasplit[i, x] = data[i].Substring(start, commaIndex[x] - commaIndex[x - 1] - 1);
                        start = commaIndex[x] + 1;
                    }
                }
            }
            // Highest 
            highest = 0;
            intValue = 0;
            for (int x = 0; x < 7; x++)
            {
                // highest restarts at 0 for each column, so datasplitMax[x] changes only when a
                // value above 0 occurs.
                highest = 0;
                currentvalue = 0;
                // Row 0 alone decides whether a column is numeric; after that every row is parsed
                // with Int32.Parse, so a later value such as "21.5" throws.
                if (Int32.TryParse(datasplit[0, x], out intValue))
                {
                    for (int y = 0; y < datalength; ++y)
                    {
                        currentvalue = Int32.Parse(datasplit[y, x]);
                        if (currentvalue > highest)
                        {
                            datasplitMax[x] = currentvalue;
                            highest = currentvalue;
                        }
                    }
                }
            }
            // Lowest Check
            for (int x = 0; x < 7; x++)
            {
                // lowest starts at 10000, so only values under 10000 update datasplitMin; a column
                // holding 12000 and 15000 leaves its entry unchanged.
                lowest = 10000;
                currentvalue = 0;
                if (Int32.TryParse(datasplit[0, x], out intValue))
                {
                    for (int y = 0; y < datalength; ++y)
                    {
                        currentvalue = Int32.Parse(datasplit[y, x]);
                        if (currentvalue < lowest)
                        {
                            datasplitMin[x] = currentvalue;
                            lowest = currentvalue;
                        }
                    }
                }
            }
            
            // Row i of the grid is line i of the file, and column x is field x.
            return datasplit;
        }

        /// <summary>
        /// Chooses a file and plots it at once; if the dialog is cancelled with no earlier file,
        /// Graph_Loaded shows the no-file error.
        /// </summary>
        private void Browse_Click(object sender, RoutedEventArgs e)
        {
            LoadNewFile();
            Graph_Loaded();
        }

        /// <summary>
        /// Re-parses the file to refresh datalength and the max and min arrays without plotting.
        /// </summary>
        private void Load_Click(object sender, RoutedEventArgs e)
        {
            LoadVariables();
        }

        /// <summary>
        /// Plot path shared by Browse_Click and the graph-2 activation; Graph_Click repeats the
        /// same steps for its button.
        /// </summary>
        private void Graph_Loaded() // After file has been loaded
        {
            if (filename == null)
            {
                errorMessage = Languages.nofile[languageSelect];
                Error eW = new Error();
                eW.Topmost = true;
                eW.Show();
            }
            else
            {
                try
                {
                    // Order matters: LoadVariables sets datalength, which LoadDateTime and the end
                    // row below both use.
                    string[,] datasplit = LoadVariables();
                    DateTime[] dt = LoadDateTime(datasplit);
                    
                    // Start 1 and end datalength - 2 make the series loop cover rows 1 through
                    // datalength - 1, so row 0 is not plotted; a 100-line file plots rows 1 to 99.
                    MainViewModel.Series1(1, datalength - 2, datasplit, dt);
                    if (graph2Active)
                    {
                        MainViewModel.Series2(1, datalength - 2, datasplit, dt);
                        haveRun2 = true;
                    }
                    // The flags are set only when parsing and plotting finish; any exception
                    // instead shows the wrong-file message.
                    haveRun1 = true;
                    
                }
                catch
                {
                    errorMessage = Languages.wrongfile[languageSelect];
                    Error eW = new Error();
                    eW.Topmost = true;
                    eW.Show();
                }
            }
        }

        /// <summary>
        /// Same steps as Graph_Loaded, run from the graph button.
        /// </summary>
        private void Graph_Click(object sender, RoutedEventArgs e)
        {
            if (filename == null)
            {
                errorMessage = Languages.nofile[languageSelect];
                Error eW = new Error();
                eW.Topmost = true;
                eW.Show();
            }
            else
            {
                try
                {
                    string[,] datasplit = LoadVariables();
                    DateTime[] dt = LoadDateTime(datasplit);
                    MainViewModel.Series1(1, datalength - 2, datasplit, dt);
                    if (graph2Active)
                    {
                        MainViewModel.Series2(1, datalength - 2, datasplit, dt);
                        haveRun2 = true;
                    }
                    haveRun1 = true;
                }
                catch
                {
                    errorMessage = Languages.wrongfile[languageSelect];
                    Error eW = new Error();
                    eW.Topmost = true;
                    eW.Show();
                }
            }
        }

        /// <summary>
        /// Temperature is column 4; when graph 1 has been drawn, the file is read and parsed again
        /// and the series is redrawn with the new column.
        /// </summary>
        private void selectTemp_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect = 4;
            if (haveRun1)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series1(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// Graph-2 variant; haveRun2 is set only when graph 2 was active during a plot.
        /// </summary>
        private void selectTemp2_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect2 = 4;
            if (haveRun2)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series2(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// Preloads the settings window with the current choices and wires its events: ApplyEvent
        /// relabels, ActivateGraph shows or hides graph 2, RestartMain shows this window again.
        /// </summary>
        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            SettingsWindow sWindow = new SettingsWindow();
            sWindow.SettingsChecked1.SelectedIndex = checked1;
            sWindow.SettingsChecked2.SelectedIndex = checked2;
            sWindow.Graph2Toggle.IsChecked = graph2Active;
            sWindow.ApplyEvent += SetLanguage;
            sWindow.ActivateGraph += ActivateUI;
            sWindow.RestartMain += ShowWindow;
            sWindow.Topmost = true;
            sWindow.Show();
        }

        /// <summary>
        /// Opens a localized page through Process.Start with the default handler; a languageSelect
        /// outside 0 to 4 opens nothing.
        /// </summary>
        private void About_Click(object sender, RoutedEventArgs e)
        {
            switch (languageSelect)
            {
                case 0:
                    Process.Start("http://www.vendor.example/over-ons/");
                    break;
                case 1:
                    Process.Start("http://www.vendor.example/about-us/");
                    break;
                case 2:
                    Process.Start("http://www.vendor.example/about-us/");
                    break;
                case 3:
                    Process.Start("http://www.vendor.example/about-us-2/");
                    break;
                case 4:
                    Process.Start("http://www.vendor.example/about-us-fr/");
                    break;
            }
        }

        /// <summary>
        /// CO2 is column 3 for graph 1.
        /// </summary>
        private void selectCO2_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect = 3;
            if (haveRun1)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series1(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// CO2, column 3, for graph 2.
        /// </summary>
        private void selectCO22_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect2 = 3;
            if (haveRun2)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series2(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// Light intensity is column 5 for graph 1.
        /// </summary>
        private void selectLightIntensity_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect = 5;
            if (haveRun1)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series1(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// Light intensity, column 5, for graph 2.
        /// </summary>
        private void selectLightIntensity2_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect2 = 5;
            if (haveRun2)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series2(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// Humidity is column 6 for graph 1.
        /// </summary>
        private void Humidity_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect = 6;
            if (haveRun1)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series1(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// Humidity, column 6, for graph 2.
        /// </summary>
        private void Humidity2_Checked(object sender, RoutedEventArgs e)
        {
            dataSelect2 = 6;
            if (haveRun2)
            {
                string[,] datasplit = LoadVariables();
                DateTime[] dt = LoadDateTime(datasplit);
                MainViewModel.Series2(1, datalength - 2, datasplit, dt);
            }
        }

        /// <summary>
        /// Restores the default zoom and pan of every axis and redraws.
        /// </summary>
        private void ResetAxis_Click(object sender, RoutedEventArgs e)
        {
            MainViewModel.ResetAxis();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the manual window on top of the others.
        /// </summary>
        private void Manual_Click(object sender, RoutedEventArgs e)
        {
            Manual mW = new Manual();
            mW.Topmost = true;
            mW.Show();
        }

        /// <summary>
        /// Shows the no-file message when the graph-2 panel is clicked while graph 2 is off.
        /// </summary>
        private void Graph2Stackpanel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!graph2Active)
            {
                errorMessage = Languages.nofile[languageSelect];
                Error eW = new Error();
                eW.Topmost = true;
                eW.Show();
            }
        }

        /// <summary>
        /// The switch turns graph 2 on and redraws when a file is loaded.
        /// </summary>
        private void ToggleSwitch_Checked(object sender, RoutedEventArgs e)
        {
            graph2Active = true;
            ActivateUI();
        }

        /// <summary>
        /// Turns graph 2 off and collapses its panel.
        /// </summary>
        private void ToggleSwitch_Unchecked(object sender, RoutedEventArgs e)
        {
            graph2Active = false;
            DisableUI();
        }

        }

    /// <summary>
    /// Holds one static PlotModel shared by both graphs: a left axis keyed "First" in green for
    /// Series1, a right axis keyed "Second" in orange for Series2, and one bottom time axis. The
    /// constructor replaces the model, and Series1 and Series2 dereference MyModel, so an instance
    /// must exist first.
    /// </summary>
    public class MainViewModel
    {
        private static OxyPlot.PlotModel MyModelInternal;
        public static OxyPlot.PlotModel MyModel
        {
            get { return MyModelInternal; }
            set { MyModelInternal = value; }
           
        }
        public static OxyPlot.Series.LineSeries lineSeries1;
        public static OxyPlot.Series.LineSeries lineSeries2;
        /// <summary>
        /// Row range of the current series, copied from the arguments.
        /// </summary>
        static int MinValue;
        static int MaxValue;

        /// <summary>
        /// False until the first draw; the first call adds the keyed Y axis, and later calls remove
        /// and replace the old series.
        /// </summary>
        private static bool Graphed = false;
        private static bool Graphed2 = false;


        public MainViewModel()
        {
            MyModelInternal = new OxyPlot.PlotModel();
        }

        /// <summary>
        /// Builds or rebuilds the green graph-1 series from column dataSelect and rebuilds the
        /// bottom time axis to suit the time span of the data.
        /// </summary>
        public static void Series1(int startValueInt, int endValueInt, string[,] datasplit, DateTime[] dt)
        {
            MinValue = startValueInt;
            MaxValue = endValueInt;
            // Setup Y-Axis 1 (Left)
            var YAxisFirst = new OxyPlot.Axes.LinearAxis { Position = OxyPlot.Axes.AxisPosition.Left };
            // The keyed axis is added only once; lineSeries1 binds to it through YAxisKey "First".
            if (!Graphed)
            {
                YAxisFirst.Key = "First";
                YAxisFirst.TextColor = OxyPlot.OxyColors.Green;
                MyModel.Axes.Add(YAxisFirst);
            }
            else
            {
                YAxisFirst.TextColor = OxyPlot.OxyColors.Green;
            }

            // Setup X-Axis (Bottom)
            var XAxisBottom = new OxyPlot.Axes.DateTimeAxis();
            XAxisBottom.Position = OxyPlot.Axes.AxisPosition.Bottom;
            int length = dt.Length;
            // The span in hours from the first to the last timestamp chooses the tick format:
            // 08:00 to 20:00 is 12 hours, which gives "HH:mm".
            double range = (dt[length - 1] - dt[0]).TotalHours;

            // On a redraw the previous bottom axis is removed, so the model keeps just one time
            // axis.
            if (Graphed)
            {
                MyModel.Axes.Remove(MyModel.Axes.First(axis => axis.Position == OxyPlot.Axes.AxisPosition.Bottom));
                MyModel.ResetAllAxes();
            }

            // Within one hour, ticks show seconds and the title is the start date without padding,
            // such as "5/3/2021".
            if (range <= 1) // hele grafiek is binnen 1 uur
            {
                XAxisBottom.StringFormat = "HH:mm:ss";
                XAxisBottom.Title = Convert.ToString(dt[0].Day) + "/" + Convert.ToString(dt[0].Month) + "/" + Convert.ToString(dt[0].Year);
            }
            else if (range > 1 && range <= 24) // of tussen de 1 uur en 24 uur
            {
                // For 1 to 24 hours, ticks show hours and minutes and the title shows either one
                // date or a date range.
                XAxisBottom.StringFormat = "HH:mm";
                if ((dt[0] - dt[length - 1]).TotalDays >= 1)
                    XAxisBottom.Title = Convert.ToString(dt[0].Day) + "/" + Convert.ToString(dt[0].Month) + "/" + Convert.ToString(dt[0].Year) + " - " + Convert.ToString(dt[length - 1].Day) + "/" + Convert.ToString(dt[length - 1].Month) + "/" + Convert.ToString(dt[length - 1].Year);
                else
                    XAxisBottom.Title = Convert.ToString(dt[0].Day) + "/" + Convert.ToString(dt[0].Month) + "/" + Convert.ToString(dt[0].Year);
            }
            else if (range > 24 && range <= 48) // of tussen de 24 en 48 uur
            {
                // For 24 to 48 hours, ticks add the day and month and the title shows the start
                // and end dates.
                XAxisBottom.StringFormat = "dd MMM HH:mm";
                XAxisBottom.Title = Convert.ToString(dt[0].Day) + "/" + Convert.ToString(dt[0].Month) + "/" + Convert.ToString(dt[0].Year) + " - " + Convert.ToString(dt[length - 1].Day) + "/" + Convert.ToString(dt[length - 1].Month) + "/" + Convert.ToString(dt[length - 1].Year);
            }
            else if (range > 48) // meer dan 2 dagen
            {
                // Past 48 hours, ticks fall on days about 80 pixels apart, and the title gives
                // month/year, as a range when the start month number is at least one above the end
                // month.
                XAxisBottom.StringFormat = "dd MMM HH:mm";
                XAxisBottom.IntervalLength = 80;
                XAxisBottom.IntervalType = OxyPlot.Axes.DateTimeIntervalType.Days;
                XAxisBottom.MinorIntervalType = OxyPlot.Axes.DateTimeIntervalType.Days;
                if (!((dt[0].Month - dt[length - 1].Month) < 1))
                {
                    XAxisBottom.Title = Convert.ToString(dt[0].Month) + "/" + Convert.ToString(dt[0].Year) + " - " + Convert.ToString(dt[length - 1].Month) + "/" + Convert.ToString(dt[length - 1].Year);
                }
                else
                    XAxisBottom.Title = Convert.ToString(dt[0].Month) + "/" + Convert.ToString(dt[0].Year);
            }

            MyModel.Axes.Add(XAxisBottom);

            // On a redraw the old series is removed and the axes are reset before the new series
            // is built.
            if (Graphed) // Als er al een grafiek is gekozen, update en reset assen
            {
                MyModel.Series.Remove(lineSeries1);
                ResetAxis();
            }
            lineSeries1 = new OxyPlot.Series.LineSeries() { YAxisKey = "First", Title = SeriesTitle(MainWindow.dataSelect) };
            lineSeries1.Color = OxyPlot.OxyColors.Green;

            for (int i = MinValue; i < MaxValue + 2; i++)
            {

                lineSeries1.Points.Add(new OxyPlot.DataPoint(OxyPlot.Axes.DateTimeAxis.ToDouble(dt[i]), PointValue(datasplit[i, MainWindow.dataSelect], MainWindow.dataSelect)));

                if (i == endValueInt)
                {
                    MyModelInternal.Series.Add(lineSeries1);
                    MyModel.InvalidatePlot(true);
                }
            }
            Graphed = true;
        }

        /// <summary>
        /// Orange graph-2 counterpart on the right axis; it adds no time axis of its own and uses
        /// the one Series1 built, so Series1 runs first in every plot path.
        /// </summary>
        public static void Series2(int startValueInt, int endValueInt, string[,] datasplit, DateTime[] dt)
        {
            MinValue = startValueInt;
            MaxValue = endValueInt;
            // Setup Y-Axis 2 (Right)
            var YAxisSecond = new OxyPlot.Axes.LinearAxis { Position = OxyPlot.Axes.AxisPosition.Right };
            if (!Graphed2)
            {
                YAxisSecond.Key = "Second";
                YAxisSecond.TextColor = OxyPlot.OxyColors.Orange;
                MyModel.Axes.Add(YAxisSecond);
            }

            if (Graphed2) // Als er al een grafiek is gekozen, update en reset assen
            {
                MyModel.Series.Remove(lineSeries2);
                ResetAxis();
            }

            lineSeries2 = new OxyPlot.Series.LineSeries() { YAxisKey = "Second", Title = SeriesTitle(MainWindow.dataSelect2) };
            lineSeries2.Color = OxyPlot.OxyColors.Orange;


            for (int i = MinValue; i < MaxValue + 2; i++)
            {

                lineSeries2.Points.Add(new OxyPlot.DataPoint(OxyPlot.Axes.DateTimeAxis.ToDouble(dt[i]), PointValue(datasplit[i, MainWindow.dataSelect2], MainWindow.dataSelect2)));

                if (i == endValueInt)
                {
                    MyModelInternal.Series.Add(lineSeries2);
                    MyModel.InvalidatePlot(true);
                }
            }
            Graphed2 = true;
        }

        // Temperatuur (index 4) in °F als tempSelect 1 is (0 = C 1 = F)
        private static double PointValue(string value, int select)
        {
            double point = Convert.ToDouble(value);
            return MainWindow.tempSelect == 1 && select == 4 ? point * 9 / 5 + 32 : point;
        }

        private static string SeriesTitle(int select)
        {
            // Looks up the localized title by language and column; for the temperature column in
            // Fahrenheit mode, "°C" in the title becomes "°F".
            string title = Languages.fileSelectedName[MainWindow.languageSelect, select];
            return MainWindow.tempSelect == 1 && select == 4 ? title.Replace("°C", "°F") : title;
        }

        /// <summary>
        /// Undoes zoom and pan on all axes and redraws; both the redraws and the reset button use
        /// it.
        /// </summary>
        public static void ResetAxis()
        {
            MyModel.ResetAllAxes();
            MyModel.InvalidatePlot(true);
        }
        }
}
