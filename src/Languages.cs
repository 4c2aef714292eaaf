/*
 * Every user-visible string of the windows is held here as a static array indexed by
 * MainWindow.languageSelect, in a fixed order: 0 Dutch, 1 English, 2 German, 3 French. Windows
 * read an entry when they are built or relabelled. Each array must therefore keep exactly four
 * entries in that order, and an index outside 0–3 would throw IndexOutOfRangeException. The
 * language pickers in SettingsWindow and Welcome accept only 0–3, which keeps that index valid.
 */
using System.Linq;

namespace CaltaNix
{
    /// <summary>
    /// Adding a language means appending one entry to every array, adding a row to
    /// fileSelectedName, and widening the 0–3 cases of the language pickers in SettingsWindow and
    /// Welcome.
    /// </summary>
    public class Languages
    {

        /// <summary>
        /// Rows are languages in the same 0–3 order. The seven columns follow the fields of one
        /// data-file line as the manual text lists them: datapoint, date, time, CO2, temperature,
        /// light intensity, humidity. For example, fileSelectedName[1, 4] is "Temperature (°C)".
        /// The unit in the temperature header is fixed text.
        /// </summary>
        public static string[,] fileSelectedName = new string[4, 7]{
            {"Datapunt", "Datum", "Tijd", "CO2 (PPM)", "Temperatuur (°C)", "Licht Intensiteit", "Luchtvochtigheid (%RH)" },
            {"Datapoint", "Date", "Time", "CO2 (PPM)", "Temperature (°C)", "Light Intensity", "Humidity (%RH)" }, 
            {"Datapoint", "Date", "Time", "CO2 (PPM)", "Temperature (°C)", "Light Intensity", "Humidity (%RH)" },
            {"Mesure", "Date", "Heure", "CO2 (PPM)", "Température (°C)", "Intensité lumineuse", "Humidité (%RH)" }};

        /// <summary>
        /// Label of the button that opens a data file. The manual text quotes this word, so the two
        /// should change together.
        /// </summary>
        public static string[] browse = { "Bladeren", "Browse", "Durchsuchen", "Explorer" };
        /// <summary>
        /// The four quantity names label the graph 1 and graph 2 choices in SettingsWindow
        /// (Temperature/Temperature2 and so on). The same array feeds both sets of options, so one
        /// edit renames both.
        /// </summary>
        public static string[] temperature = { "Temperatuur", "Temperature", "Temperatur", "Température" };
        public static string[] CO2 = { "CO2 Gehalte", "CO2", "CO2", "CO2" };

        public static string[] light = { "Licht Intensiteit", "Light Intensity", "Lichtintensität", "Intensité lumineuse" };

        public static string[] humidity = { "Luchtvochtigheid", "Humidity", "Luftfeuchtigkeit", "Humidité" };

        /// <summary>
        /// Button and heading labels, one per language. graph1 and graph2 are also quoted by name
        /// in manualText.
        /// </summary>
        public static string[] graph = { "Teken Grafiek", "Graph", "Grafik Zeichnen", "Graphique" };

        public static string[] reset = { "Herstel Assen", "Reset Axis", "Achsear Zurücksetzen", "Réinitialiser l'échelle" };
        public static string[] visualize = { "Data Visualiseren", "Visualize Data", "Daten Visualisieren", "Visualiser" };
        public static string[] graph1 = { "Grafiek 1", "Graph 1", "Grafik 1", "Graphique 1" };
        public static string[] graph2 = { "Grafiek 2", "Graph 2", "Grafik 2", "Graphique 2" };

        /// <summary>
        /// Like browse, the about and manual labels appear inside manualText, which must be kept in
        /// step with them.
        /// </summary>
        public static string[] about = { "Over ons", "About us", "Über uns", "À propos"};

        public static string[] manual = { "Handleiding", "Manual", "Handbuch", "Manuel"};

        /// <summary>
        /// One text per language, with blank lines (\n\n) between sections. It quotes button labels
        /// from the arrays around it (browse, graph1, graph2, reset, settings, about), so renaming
        /// a label also means editing the matching sentence here. Manual shows the entry for the
        /// current language.
        /// </summary>
        public static string[] manualText = {
            "Bladeren opent een bestand van de datalogger (FILEXXX.txt), met één meting per regel: datapunt, datum (dd-MM-yy), tijd (HH:mm:ss), CO2, temperatuur, licht intensiteit en luchtvochtigheid.\n\nDe keuzes onder Grafiek 1 bepalen welke grootheid op de linker as getekend wordt. De schakelaar daaronder, of Instellingen, zet Grafiek 2 aan: de keuzes daarvan tekenen een tweede grootheid op de rechter as.\n\nHerstel Assen herstelt de zoom.\n\nIn Instellingen staan de taal, de opstartinstellingen, °C of °F, en Resetten.\n\nOver ons opent onze webpagina.",
            "Browse opens a file of the datalogger (FILEXXX.txt), with one measurement a line: datapoint, date (dd-MM-yy), time (HH:mm:ss), CO2, temperature, light intensity and humidity.\n\nThe choices under Graph 1 pick the quantity drawn on the left axis. The switch below them, or Settings, turns on Graph 2: its choices draw a second quantity on the right axis.\n\nReset Axis restores the zoom.\n\nSettings hold the language, the choices on startup, °C or °F, and Reset.\n\nAbout us opens our web page.",
            "Durchsuchen öffnet eine Datei des Dataloggers (FILEXXX.txt), mit einer Messung pro Zeile: Datenpunkt, Datum (dd-MM-yy), Uhrzeit (HH:mm:ss), CO2, Temperatur, Lichtintensität und Luftfeuchtigkeit.\n\nDie Auswahl unter Grafik 1 bestimmt die Größe, die auf der linken Achse gezeichnet wird. Der Schalter darunter, oder Einstellungen, schaltet Grafik 2 ein: deren Auswahl zeichnet eine zweite Größe auf der rechten Achse.\n\nAchsear Zurücksetzen stellt den Zoom wieder her.\n\nIn Einstellungen stehen die Sprache, die Standardeinstellungen beim Start, °C oder °F, und Rücksetzen.\n\nÜber uns öffnet unsere Webseite.",
            "Explorer ouvre un fichier de l'enregistreur (FILEXXX.txt), avec une mesure par ligne : mesure, date (dd-MM-yy), heure (HH:mm:ss), CO2, température, intensité lumineuse et humidité.\n\nLes choix sous Graphique 1 sélectionnent la grandeur tracée sur l'axe de gauche. L'interrupteur en dessous, ou Réglages, active le Graphique 2 : ses choix tracent une deuxième grandeur sur l'axe de droite.\n\nRéinitialiser l'échelle rétablit le zoom.\n\nLes Réglages contiennent la langue, les réglages au démarrage, °C ou °F, et Réinitialiser.\n\nÀ propos ouvre la page de notre site."
        };

        /// <summary>
        /// settings and SettingsTitle carry the same words. SettingsWindow takes its window title
        /// from SettingsTitle.
        /// </summary>
        public static string[] settings = { "Instellingen", "Settings", "Einstellungen", "Réglages" };

        public static string[] header = { "Data Visualiseren", "Visualize Data", "Daten Visualisieren", "Visalualiser les données" };

        public static string[] language = { "Taal", "Language", "Sprache", "Langue" };
        /// <summary>
        /// Labels of the startup-defaults section of SettingsWindow: which quantity each graph
        /// shows on startup, and whether graph 2 is switched on.
        /// </summary>
        public static string[] graph1default = { "Grafiek 1", "Graph 1", "Grafik 1", "Graphique 1" };
        public static string[] graph2default = { "Grafiek 2", "Graph 2", "Grafik 2", "Graphique " };
        public static string[] graph2enabled = { "Grafiek 2 aanzetten", "Enable graph 2", "Grafik 2 einschalten", "Permettre graphique 2" };
        /// <summary>
        /// Text of the button in SettingsWindow that copies the edited settings back and saves
        /// them.
        /// </summary>
        public static string[] Apply = { "Opslaan", "Apply", "Speichern", "Appliquer" };
        public static string[] startup = { "Standaard opstartinstellingen", "Default settings on startup", "Standardeinstellungen beim Start", "Réglages initiaux au démarrage" };

        public static string[] SettingsTitle = { "Instellingen", "Settings", "Einstellungen", "Réglages" };

        /// <summary>
        /// On and Off are the two labels of the graph 2 toggle switch in SettingsWindow. They are
        /// set again whenever the previewed language changes.
        /// </summary>
        public static string[] On = { "Aan", "On", "An", "Activé" };
        public static string[] Off = { "Uit", "Off", "Aus", "Désactivé" };
        /// <summary>
        /// Label of the button in SettingsWindow that opens the reset confirmation.
        /// </summary>
        public static string[] resetSettings = { "Resetten", "Reset", "Rücksetzen", "Réinitialiser" };
        /// <summary>
        /// Title of the Error window, picked by the current language when the window is created.
        /// </summary>
        public static string[] error = { "Fout!", "Error!", "Fehler!", "Erreur!" };
        /// <summary>
        /// Full-sentence messages, one per language. The \n in wrongfile splits it into two lines
        /// wherever it is shown.
        /// </summary>
        public static string[] nofile = { "Er is geen bestand geselecteerd, klik op bladeren en selecteer een bestand om te tekenen.", "No file was selected, please press browse and select a file to graph.", "Sie haben keine Datei ausgewählt, bitte klicken Sie auf Durchsuchen und wählen Sie eine Datei.", "Pas de fichier sélectionné ! Veuillez sélectionner un fichier à tracer."  };

        public static string[] wrongfile = { "Er is een fout opgetreden tijdens het uitlezen van het geselecteerde bestand.\nControleer of u het juiste bestand heeft geselecteerd in de vorm FILEXXX.txt.", "An error occured while trying to read the selected file.\nPlease check if you have selected the right file in the format FILEXXX.txt.", "Bei dem Versuch, die ausgewählte Datei zu lesen, ist ein Fehler aufgetreten.\nÜberprüfen Sie, ob Sie die richtige Datei im Format FILEXXX.txt ausgewählt haben.", "Une erreur s'est produite en essayant de lire le fichier.\nVeuillez vérifier que vous avez choisi le bon fichier au format FILEXXX.txt." };

        public static string[] graphDisabled = { "Grafiek 2 is uitgeschakeld, ga naar instellingen om deze te activeren.", "Graph 2 is currently disabled, go to settings to enable the graph", "Chart 2 ist ausgeschaltet, geh nach Einstellungen, um es zu aktivieren.", "Graphique 2 est désactivée, aller dans les Réglages pour permettre le graphique"};

        /// <summary>
        /// Text shown on the Welcome window, which relabels it as soon as another language is
        /// picked there.
        /// </summary>
        public static string[] information = {
            "Voor meer informatie klik op Over Ons. Voor geadvanceerde instellingen zoals meerdere grafieken en opstartinstellingen, klik op Instellingen rechts bovenin na op beginnen te hebben geklikt.",
            "For more information please press the About Us tab. For advanced settings like multiple graphs and on start preferences press Settings at the top right, after pressing Begin",
            "Für weitere Informationen klicken Sie auf Über Uns. Für erweiterte Enstellungen wie mehrere Graphen und standardeinstellungen beim Start, klicken Sie auf Einstellungen, nach das klicken auf Start.", 
            "Pour plus d'information, rendez vous sur l'onglet À propos. Pour des réglages avancés tel que plusieurs graphs et les préférences de démarrage, appuyez sur Démarrer, puis sur start."
        };

        /// <summary>
        /// Greeting on the Welcome window, followed by the request to choose a language first.
        /// </summary>
        public static string[] thanks = { "Bedankt voor het kopen bij Contoso Devices! Selecteer eerst uw taal voor het starten.", "Thank you for buying from Contoso Devices! Before starting please select your language.", "Danke schön für das kaufen von Contoso Devices! Bitte wählen Sie Ihre Sprache.", "Merci d'acheter chez Contoso Devices! Avant de commencer sélectionnez votre langue."};

        /// <summary>
        /// Welcome's Begin button text and window title, respectively.
        /// </summary>
        public static string[] begin = { "Beginnen", "Start", "Anfangen", "Démarrer" };

        public static string[] welcome = { "Welkom", "Welcome", "Wilkommen", "Bienvenu"};

        /// <summary>
        /// Confirmation text of YesNoWindow. It warns that Yes resets all settings, and its \n\n
        /// leaves a blank line before the question.
        /// </summary>
        public static string[] yesnomessage = { "Door op Ja te drukken reset je alle instellingen en wordt het programma opnieuw opgestart.\n\nWeet U zeker dat u het programma wilt resetten?", 
                                                "By clicking Yes all the settings will be reset, and the program will restart.\n\nAre you sure you want to reset the program?",
                                                "Durch auf ja zu Drücken, zurücksetzen Sie alle Einstellungen und starten Sie das Programm wieder.\nSind sie sicher das Sie das Programm zurücksetzen willen?",
                                                "En cliquant sur Oui, les réglages seront réinitialisés, et le programme redémarrera.\n\nÊtes vous sûr(e) de vouloir réinitialiser le programme?"
        };

        /// <summary>
        /// Button labels and title of YesNoWindow, read once in its constructor.
        /// </summary>
        public static string[] yes = { "Ja", "Yes", "Ja", "Oui"};

        public static string[] no = { "Nee", "No", "Nein", "Non"};

        public static string[] warning = { "Waarschuwing!", "Warning!", "Achtung!", "Attention!"};

    }
}
