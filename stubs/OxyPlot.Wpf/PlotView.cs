// Stand-in for OxyPlot.Wpf, which the package source here does not serve: a PlotView that holds
// the real OxyPlot.Core PlotModel it is bound to. It stands in for the renderer, so it draws nothing.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://oxyplot.org/wpf", "OxyPlot.Wpf")]

namespace OxyPlot.Wpf
{
    public class PlotView : Control
    {
        /// <summary>
        /// Unlike OxyPlot, no change callback attaches or redraws the model.
        /// </summary>
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(PlotModel), typeof(PlotView));

        public PlotModel Model
        {
            get { return (PlotModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }
    }
}
