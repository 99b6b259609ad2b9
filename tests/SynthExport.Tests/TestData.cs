using Ionic.Zip;
using PhotosynthPointCloudExporter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SynthExport.Tests {
    /// <summary>
    /// Makes the bin and zip files the tests read.
    /// </summary>
    static class TestData {
        /// <summary>
        /// A bin file of version major.0: one image entry with one range whose numbers (300, 5,
        /// 70000) take several bytes each, then the points.
        /// </summary>
        public static byte[] BinFile(int major, params Vertex[] points) {
            var bytes = new List<byte> { 0, (byte)major, 0, 0, 1, 1, 0x82, 0x2C, 0x05, 0x84, 0xA2, 0x70, (byte)points.Length };
            foreach (Vertex point in points) {
                foreach (float coordinate in new[] { point.X, point.Y, point.Z }) {
                    bytes.AddRange(BitConverter.GetBytes(coordinate).Reverse());
                }
                bytes.Add((byte)(point.Color >> 8));
                bytes.Add((byte)point.Color);
            }
            return bytes.ToArray();
        }

        public static string Zip(params KeyValuePair<string, byte[]>[] entries) {
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            using (var zip = new ZipFile()) {
                foreach (var entry in entries) {
                    zip.AddEntry(entry.Key, entry.Value);
                }
                zip.Save(fileName);
            }
            return fileName;
        }

        public static string NewFolder() {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        public static KeyValuePair<string, byte[]> Entry(string name, byte[] data) {
            return new KeyValuePair<string, byte[]>(name, data);
        }
    }
}
