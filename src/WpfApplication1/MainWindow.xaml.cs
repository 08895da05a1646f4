/*
 * Fills the window's data context with 10,000 generated rows, each an anonymous object of twenty
 * string properties, so the window's bindings have a large data set to display.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads this window's XAML markup and creates the controls it declares.
            InitializeComponent();

            // Range(0, 10000) yields indexes 0 through 9999, one row each; for i = 3, Property1 is
            // "Property1 3" and Property20 is "Property20 3". The element type is dynamic because
            // an anonymous type has no name to write as the generic argument.
            this.DataContext = new ObservableCollection<dynamic>(
                Enumerable.Range(0, 10000).Select(i => new
                {
                    Property1 = string.Format("Property1 {0}", i),
                    Property2 = string.Format("Property2 {0}", i),
                    Property3 = string.Format("Property3 {0}", i),
                    Property4 = string.Format("Property4 {0}", i),
                    Property5 = string.Format("Property5 {0}", i),
                    Property6 = string.Format("Property6 {0}", i),
                    Property7 = string.Format("Property7 {0}", i),
                    Property8 = string.Format("Property8 {0}", i),
                    Property9 = string.Format("Property9 {0}", i),
                    Property10 = string.Format("Property10 {0}", i),
                    Property11 = string.Format("Property11 {0}", i),
                    Property12 = string.Format("Property12 {0}", i),
                    Property13 = string.Format("Property13 {0}", i),
                    Property14 = string.Format("Property14 {0}", i),
                    Property15 = string.Format("Property15 {0}", i),
                    Property16 = string.Format("Property16 {0}", i),
                    Property17 = string.Format("Property17 {0}", i),
                    Property18 = string.Format("Property18 {0}", i),
                    Property19 = string.Format("Property19 {0}", i),
                    Property20 = string.Format("Property20 {0}", i)
                }));
        }
    }
}
