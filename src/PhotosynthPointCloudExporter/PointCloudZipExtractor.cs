/*
 * Reads a zip archive and groups its point-data entries into PointCloud objects keyed by cloud
 * number. Entries named points_<cloud>_<piece>.bin, in any letter case, are extracted to memory
 * and loaded into the cloud for that number, which is created the first time the number appears.
 * Other entries are skipped.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PhotosynthPointCloudExporter
{
    static class PointCloudZipExtractor
    {
        public static PointCloud[] PointCloudsFromZipFile(string fileName)
        {
            Dictionary<int, PointCloud> clouds = new Dictionary<int,PointCloud>();
            try
            {
                using (ZipFile zip = new ZipFile(fileName))
                {
                    foreach (ZipEntry zipEntry in zip)
                    {
                        string lowerFileName = zipEntry.FileName.ToLower();
                        if (!lowerFileName.StartsWith("points_") || !lowerFileName.EndsWith(".bin"))
                            continue;
                        // Searching from index 7, just past the seven-character "points_" prefix,
                        // finds the underscore that separates the cloud number from the piece
                        // number.
                        int i = lowerFileName.IndexOf('_', 7);
                        int cloudIndex;
                        int pieceIndex;
                        // For "points_0_3.bin" (length 14), i is 8, the cloud text is "0" and the
                        // piece text is Substring(9, 1) = "3"; the -5 removes the separator and
                        // ".bin".
                        if ((i < 0) ||
                            !int.TryParse(lowerFileName.Substring(7, i - 7), out cloudIndex) ||
                            !int.TryParse(lowerFileName.Substring(i + 1, lowerFileName.Length - i - 5), out pieceIndex))
                            continue;


                        using (MemoryStream ms = new MemoryStream())
                        {
                            zipEntry.Extract(ms);
                            // Extract leaves the stream positioned at its end, so it must be
                            // rewound before LoadBinFile reads it.
                            ms.Seek(0, SeekOrigin.Begin);

                            PointCloud cloud;
                            if (!clouds.TryGetValue(cloudIndex, out cloud))
                            {
                                cloud = new PointCloud(cloudIndex, 0);
                                clouds.Add(cloudIndex, cloud);
                            }
                            cloud.LoadBinFile(ms);
                        }
                    }
                }
            }
            catch (ZipException ex)
            {
                throw new PointCloudExtractionException("Could not extract point cloud. The file seems to be corrupted.", ex);
            }
            return clouds.Values.ToArray();
        }
    }
}
