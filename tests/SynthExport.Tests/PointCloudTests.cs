using PhotosynthPointCloudExporter;
using System.IO;
using System.Linq;
using Xunit;

namespace SynthExport.Tests {
    public class PointCloudTests {
        /// <summary>
        /// Colours are 16-bit RGB 5-6-5. These give pure red, a mid grey and pure blue, so the
        /// scaling of each channel is checked.
        /// </summary>
        internal static readonly Vertex A = new Vertex { X = 1.5f, Y = -2f, Z = 3.25f, Color = 0xF800 };
        internal static readonly Vertex B = new Vertex { X = 0f, Y = 100f, Z = -0.5f, Color = 0x8410 };
        internal static readonly Vertex C = new Vertex { X = 7f, Y = 8f, Z = 9f, Color = 0x001F };

        [Fact]
        public void ZipGivesOneCloudPerIndexWithThePointsOfAllItsPieces() {
            string zip = TestData.Zip(
                TestData.Entry("points_0_0.bin", TestData.BinFile(1, A)),
                TestData.Entry("points_0_1.bin", TestData.BinFile(1, B)),
                TestData.Entry("points_1_0.bin", TestData.BinFile(1, C)),
                TestData.Entry("notes.txt", new byte[] { 1, 2, 3 }));

            PointCloud[] clouds = PointCloudZipExtractor.PointCloudsFromZipFile(zip);

            // Sorted because the test relies on no particular order of the clouds.
            Assert.Equal(new[] { 0, 1 }, clouds.Select(cloud => cloud.Index).OrderBy(index => index));
            // Pieces 0_0 and 0_1 join into cloud 0 in piece order. notes.txt is not a bin file and
            // adds no cloud.
            Assert.Equal(new[] { A, B }, clouds.Single(cloud => cloud.Index == 0).Points);
            Assert.Equal(new[] { C }, clouds.Single(cloud => cloud.Index == 1).Points);
        }

        [Fact]
        public void FileThatIsNotAZipFails() {
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, "not a zip file");

            Assert.Throws<PointCloudExtractionException>(() => PointCloudZipExtractor.PointCloudsFromZipFile(fileName));
        }

        [Fact]
        public void BinFileOfAnotherVersionOrCutShortFails() {
            var cloud = new PointCloud(0, 0);
            byte[] whole = TestData.BinFile(1, A);

            Assert.Throws<BinFileParseException>(() => cloud.LoadBinFile(new MemoryStream(TestData.BinFile(2, A))));
            // Dropping only the last byte leaves the final colour half read, and this must fail
            // rather than give a partial point.
            Assert.Throws<BinFileParseException>(() => cloud.LoadBinFile(new MemoryStream(whole, 0, whole.Length - 1)));
        }
    }
}
