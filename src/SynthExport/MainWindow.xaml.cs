using PhotosynthPointCloudExporter;
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Windows;

namespace SynthExport {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        private SynthCollection collection;

        public MainWindow() {
            InitializeComponent();
        }

        private void buttonLoad_Click(object sender, RoutedEventArgs e) {
            string source = textBoxSource.Text.Trim();
            if (source.Length == 0) {
                MessageBox.Show(this, "Enter the collection's URL or id, or the zip file.", Title);
                return;
            }
            var settings = new ExportSettings(radioButtonZipFile.IsChecked == true ? ExportSource.ZipFile : ExportSource.Url, source);
            try {
                collection = SynthCollection.Load(settings);
                listViewImages.ItemsSource = collection.Images;
            } catch (Exception ex) when (ex is PointCloudExtractionException || ex is BinFileParseException || ex is WebException || ex is CommunicationException) {
                MessageBox.Show(this, "Could not load the collection. " + ex.Message, Title);
            }
        }

        private void buttonExport_Click(object sender, RoutedEventArgs e) {
            string folder = textBoxOutputFolder.Text.Trim();
            if (collection == null || folder.Length == 0) {
                MessageBox.Show(this, "Load a collection and enter the output folder.", Title);
                return;
            }
            try {
                collection.Export(folder);
            } catch (IOException ex) {
                MessageBox.Show(this, "Could not export. " + ex.Message, Title);
            }
        }
    }
}
