/*
 * Holds the export source kind and its accompanying data string, set once through the constructor
 * and read-only afterwards.
 */
namespace PhotosynthPointCloudExporter
{
    class ExportSettings
    {
        public ExportSource Source { get; private set; }
        public string SourceData { get; private set; }

        public ExportSettings(ExportSource source, string sourceData)
        {
            Source = source;
            SourceData = sourceData;
        }
    }
}
