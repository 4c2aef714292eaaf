/*
 * Window that shows the manual text for MainWindow.languageSelect, read once in the constructor,
 * so a later language change needs a new window.
 */
using MahApps.Metro.Controls;

namespace CaltaNix
{
    /// <summary>
    /// Interaction logic for Manual.xaml
    /// </summary>
    public partial class Manual : MetroWindow
    {
        public Manual()
        {
            InitializeComponent();
            this.Title = Languages.manual[MainWindow.languageSelect];
            ManualText.Text = Languages.manualText[MainWindow.languageSelect];
        }
    }
}
