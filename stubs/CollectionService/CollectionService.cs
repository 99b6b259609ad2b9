// A stand-in for the collection web service, which can no longer be called. It answers the SOAP
// operation GetCollectionData for the collections of a data folder and serves their files (the
// JSON, the bin files, the thumbnails), so that the program's web source runs here.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace CollectionService {
    class Server {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace labs = "http://labs.live.com/";

        private readonly HttpListener listener = new HttpListener();
        private readonly int port;
        private readonly string dataFolder;

        /// <summary>
        /// Arguments: the port (8737, the address in the program's App.config, by default) and the
        /// data folder (the sample beside this program by default).
        /// </summary>
        static void Main(string[] args) {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8737;
            string dataFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");
            new Server(port, dataFolder).Start();
            Console.WriteLine("Serving " + dataFolder + " on http://localhost:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Each folder of the data folder is a collection, named by its id, that holds its JSON file.
        /// </summary>
        public Server(int port, string dataFolder) {
            this.port = port;
            this.dataFolder = dataFolder;
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public void Start() {
            listener.Start();
            var thread = new Thread(() => {
                try {
                    while (true) {
                        Handle(listener.GetContext());
                    }
                } catch (HttpListenerException) {
                    // Stop ends the wait for the next request.
                } catch (ObjectDisposedException) {
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop() {
            listener.Close();
        }

        private void Handle(HttpListenerContext context) {
            using (HttpListenerResponse response = context.Response) {
                if (context.Request.HttpMethod == "POST") {
                    AnswerSoap(context.Request, response);
                    return;
                }
                string fileName = Path.Combine(dataFolder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/')));
                if (File.Exists(fileName)) {
                    byte[] data = File.ReadAllBytes(fileName);
                    response.OutputStream.Write(data, 0, data.Length);
                } else {
                    response.StatusCode = 404;
                }
            }
        }

        private void AnswerSoap(HttpListenerRequest request, HttpListenerResponse response) {
            XElement body;
            if ((request.Headers["SOAPAction"] ?? "").Trim('"') == "http://labs.live.com/GetCollectionData") {
                string id = XDocument.Load(request.InputStream).Descendants(labs + "collectionId").First().Value;
                string folder = Path.Combine(dataFolder, id);
                var result = new XElement(labs + "GetCollectionDataResult");
                if (Directory.Exists(folder)) {
                    string root = "http://localhost:" + port + "/" + id + "/";
                    result.Add(new XElement(labs + "Result", "OK"),
                        new XElement(labs + "JsonUrl", root + Path.GetFileName(Directory.GetFiles(folder, "*.json").First())),
                        new XElement(labs + "CollectionRoot", root));
                } else {
                    result.Add(new XElement(labs + "Result", "CannotFindCollection"));
                }
                body = new XElement(labs + "GetCollectionDataResponse", result);
            } else {
                response.StatusCode = 500;
                body = new XElement(soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", "The stand-in answers GetCollectionData alone."));
            }
            response.ContentType = "text/xml; charset=utf-8";
            new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
                new XElement(soap + "Body", body))).Save(response.OutputStream);
        }
    }
}
