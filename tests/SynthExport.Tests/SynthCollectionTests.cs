using PhotosynthPointCloudExporter;
using System.IO;
using Xunit;
using static SynthExport.Tests.PointCloudTests;

namespace SynthExport.Tests {
    public class SynthCollectionTests {
        [Fact]
        public void ExportOfAZipWritesEachCloudAsPlyAndNoCameras() {
            string zip = TestData.Zip(
                TestData.Entry("points_0_0.bin", TestData.BinFile(1, A, B)),
                TestData.Entry("points_1_0.bin", TestData.BinFile(1, C)));
            string folder = TestData.NewFolder();

            SynthCollection collection = SynthCollection.Load(new ExportSettings(ExportSource.ZipFile, zip));
            collection.Export(folder);

            // A zip carries no camera data, so there are no images and no cameras.txt.
            Assert.Empty(collection.Images);
            // 0x8410 splits into 16, 32 and 16. 16*255/31 = 131.6 and 32*255/63 = 129.5, which
            // truncate to 131, 129, 131.
            Assert.Equal(new[] {
                "ply", "format ascii 1.0", "element vertex 2",
                "property float x", "property float y", "property float z",
                "property uchar red", "property uchar green", "property uchar blue", "end_header",
                "1.5 -2 3.25 255 0 0", "0 100 -0.5 131 129 131" }, File.ReadAllLines(Path.Combine(folder, "points_0.ply")));
            // Ten header lines come before the vertices, so index 10 is the first point.
            Assert.Equal("7 8 9 0 0 255", File.ReadAllLines(Path.Combine(folder, "points_1.ply"))[10]);
            Assert.False(File.Exists(Path.Combine(folder, "cameras.txt")));
        }

        [Fact]
        public void WebSourceWithoutCollectionIdFails() {
            // The cid value here is not a collection id, so Load must refuse it.
            var settings = new ExportSettings(ExportSource.Url, "http://localhost/view.aspx?cid=none");

            Assert.Throws<PointCloudExtractionException>(() => SynthCollection.Load(settings));
        }
    }
}
