// Stand-in for MahApps.Metro 1.x, which the package source here does not serve:
// only the two controls that CaltaNix's windows use, as plain WPF controls without Metro styling.
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>The base class of every window: a plain WPF window.</summary>
    public class MetroWindow : Window
    {
    }

    /// <summary>A toggle button that shows OnLabel when it is on and OffLabel when it is off.</summary>
    public class ToggleSwitch : ToggleButton
    {
        private string onLabel;
        private string offLabel;

        /// <summary>
        /// Plain properties, unlike MahApps' dependency properties, so a XAML binding on them
        /// fails.
        /// </summary>
        public string OnLabel
        {
            get { return onLabel; }
            set { onLabel = value; ShowLabel(); }
        }

        public string OffLabel
        {
            get { return offLabel; }
            set { offLabel = value; ShowLabel(); }
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            ShowLabel();
            base.OnChecked(e);
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            ShowLabel();
            base.OnUnchecked(e);
        }

        private void ShowLabel()
        {
            Content = IsChecked == true ? onLabel : offLabel;
        }
    }
}
