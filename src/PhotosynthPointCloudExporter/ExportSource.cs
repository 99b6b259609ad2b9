namespace PhotosynthPointCloudExporter
{
    /// <summary>
    /// Where the point clouds are read from.
    /// </summary>
    enum ExportSource
    {
        /// <summary>
        /// A collection on the web service, named by its URL or id.
        /// </summary>
        Url,

        /// <summary>
        /// A local zip file of "points_&lt;cloud&gt;_&lt;piece&gt;.bin" files.
        /// </summary>
        ZipFile
    }
}
