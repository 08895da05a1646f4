/*
 * Checks the markup as plain XML: one test follows App.xaml's StartupUri to the window it opens,
 * the other checks the TreeView's bindings and item template.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace WpfApplication1.Tests
{
    /// <summary>
    /// WPF does not run here, so the markup is read as XML.
    /// </summary>
    public class MarkupTests
    {
        static readonly XNamespace Wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// Paths resolve against the test output directory, so the markup files must be copied
        /// there.
        /// </summary>
        static XElement Load(string file)
        {
            return XDocument.Load(Path.Combine(AppContext.BaseDirectory, file)).Root;
        }

        [Fact]
        public void StartupOpensTheMainWindow()
        {
            var window = Load((string)Load("App.xaml").Attribute("StartupUri"));
            Assert.Equal(Wpf + "Window", window.Name);
            Assert.Equal("WpfApplication1.MainWindow", (string)window.Attribute(Xaml + "Class"));
        }

        [Fact]
        public void TreeViewShowsTheTwentyStringsOfEachRecord()
        {
            // Single fails the test if the window has no TreeView or more than one.
            var tree = Load("MainWindow.xaml").Descendants(Wpf + "TreeView").Single();
            Assert.Equal("{Binding}", (string)tree.Attribute("ItemsSource"));
            // The comparison is ordered, so the template needs exactly twenty TextBlocks,
            // Property1 to Property20 in order; doubled braces become literal ones, so n = 3 gives
            // {Binding Property3}.
            Assert.Equal(
                Enumerable.Range(1, 20).Select(n => string.Format("{{Binding Property{0}}}", n)),
                tree.Element(Wpf + "TreeView.ItemTemplate").Descendants(Wpf + "TextBlock").Select(t => (string)t.Attribute("Text")));
        }
    }
}
