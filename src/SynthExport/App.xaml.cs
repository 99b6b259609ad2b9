/*
 * Click handlers on App set or clear ShouldBeExported on every ImageItemViewModel selected in the
 * named "listViewImages" ListView of the clicked element's window.
 */
using System.Windows;
using System.Windows.Controls;

namespace SynthExport
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void menuItemSelect_Click(object sender, RoutedEventArgs e)
        {
            // The handler sits on App, not a window, so it finds the window through the clicked
            // element, which must be a DependencyObject.
            Window window = Window.GetWindow((DependencyObject)sender);
            var list = (ListView)window.FindName("listViewImages");
            // The foreach casts each selected item, so any item that isn't an ImageItemViewModel
            // throws.
            foreach (ImageItemViewModel image in list.SelectedItems)
            {
                image.ShouldBeExported = true;
            }
        }

        /// <summary>
        /// Mirrors the select handler, clearing the flag instead.
        /// </summary>
        private void menuItemDeselect_Click(object sender, RoutedEventArgs e)
        {
            Window window = Window.GetWindow((DependencyObject)sender);
            var list = (ListView)window.FindName("listViewImages");
            foreach (ImageItemViewModel image in list.SelectedItems)
            {
                image.ShouldBeExported = false;
            }
        }
    }
}
