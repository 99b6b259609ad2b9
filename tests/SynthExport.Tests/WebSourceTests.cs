using PhotosynthPointCloudExporter;
using PhotosynthPointCloudExporter.PhotosynthService;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;

namespace SynthExport.Tests {
    /// <summary>
    /// The web source, against the stand-in service on a free loopback port serving its sample.
    /// </summary>
    public class WebSourceTests : IDisposable {
        private const string SampleId = "5a0c4b7e-2f1d-4c3a-9e8b-7d6f5e4c3b2a";
        private readonly CollectionService.Server server;
        private readonly string address;

        public WebSourceTests() {
            // Port 0 lets the OS pick a free port. The listener is stopped so the server can bind
            // that port, though another process could take it in between.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The sample folder is read from beside the test assembly, so it has to be present in
            // the output.
            server = new CollectionService.Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample"));
            server.Start();
            address = "http://localhost:" + port + "/PhotosynthService.asmx";
        }

        public void Dispose() {
            server.Stop();
        }

        private SynthCollection Load(string source) {
            // Load is handed this factory so its service calls go to the local server.
            var factory = new ChannelFactory<PhotosynthServiceSoap>(new BasicHttpBinding(), new EndpointAddress(address));
            return SynthCollection.Load(new ExportSettings(ExportSource.Url, source), factory);
        }

        [Fact]
        public void LoadsTheCloudsAndImagesOfTheCollectionInTheUrl() {
            SynthCollection collection = Load("http://localhost/view.aspx?cid=" + SampleId);

            Assert.Equal(new[] { 0, 1 }, collection.PointClouds.Select(cloud => cloud.Index));
            // Cloud 0 holds five points across two bin files, and cloud 1 holds two.
            Assert.Equal(new[] { 5, 2 }, collection.PointClouds.Select(cloud => cloud.Points.Count));
            // The last point of cloud 0's second bin file.
            Assert.Equal(new Vertex { X = 1f, Y = 1f, Z = 1f, Color = 0x8410 }, collection.PointClouds[0].Points[4]);
            // The descriptions compare as boxed ints, hence object[].
            Assert.Equal(new object[] { 0, 1, 2 }, collection.Images.Select(image => image.Description));
            // The host and port come from the sample as stored, not from the port the test server
            // uses.
            Assert.Equal("http://localhost:8737/" + SampleId + "/thumb_2.png", collection.Images[2].ThumbnailUrl);
            Assert.All(collection.Images, image => Assert.True(image.ShouldBeExported));
        }

        [Fact]
        public void ExportWritesTheCamerasOfTheTickedImagesAlone() {
            // A bare id works as a source as well as a view URL.
            SynthCollection collection = Load(SampleId);
            collection.Images[1].ShouldBeExported = false;
            string folder = TestData.NewFolder();

            collection.Export(folder);

            // Each line starts with the image index, so the jump from 0 to 2 shows that image 1
            // was left out.
            Assert.Equal(new[] { "0 0.5 -1.25 3.0 0.1 0.2 0.3 1.05", "2 -3.5 4.0 1.125 0.7 -0.8 0.9 1.2" },
                File.ReadAllLines(Path.Combine(folder, "cameras.txt")));
        }

        [Fact]
        public void IdTheServiceDoesNotHoldFails() {
            var error = Assert.Throws<PointCloudExtractionException>(() => Load(Guid.Empty.ToString()));

            // The service's fault code reaches the exception message.
            Assert.Contains("CannotFindCollection", error.Message);
        }
    }
}
