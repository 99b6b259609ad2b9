using SynthExport;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PhotosynthPointCloudExporter
{
    /// <summary>
    /// A point's position and its colour in RGB565.
    /// </summary>
    struct Vertex
    {
        public float X;
        public float Y;
        public float Z;
        public ushort Color;
    }

    /// <summary>
    /// One point cloud of a collection, built from the bin files that hold its pieces.
    /// </summary>
    class PointCloud
    {
        public int Index { get; private set; }

        /// <summary>
        /// The number of bin files of the cloud; 0 when it is not known, as from a zip file.
        /// </summary>
        public int BinFileCount { get; private set; }

        public List<Vertex> Points { get; private set; }

        public PointCloud(int index, int binFileCount)
        {
            Index = index;
            BinFileCount = binFileCount;
            Points = new List<Vertex>();
        }

        /// <summary>
        /// Appends the points of one bin file, big-endian version 1.0, to the cloud.
        /// </summary>
        public void LoadBinFile(Stream stream)
        {
            int major = ReadBigEndian(stream, 2);
            int minor = ReadBigEndian(stream, 2);
            if (major != 1 || minor != 0)
                throw new BinFileParseException(string.Format("The bin file has version {0}.{1}; only version 1.0 is read.", major, minor));

            // The image entries and their ranges are not needed for the points, so they are skipped.
            int imageCount = ReadCompressedInt(stream);
            for (int i = 0; i < imageCount; i++)
            {
                int rangeCount = ReadCompressedInt(stream);
                for (int j = 0; j < rangeCount * 3; j++)
                    ReadCompressedInt(stream);
            }

            int pointCount = ReadCompressedInt(stream);
            for (int i = 0; i < pointCount; i++)
            {
                Vertex vertex;
                vertex.X = ReadSingle(stream);
                vertex.Y = ReadSingle(stream);
                vertex.Z = ReadSingle(stream);
                vertex.Color = (ushort)ReadBigEndian(stream, 2);
                Points.Add(vertex);
            }
        }

        /// <summary>
        /// Writes the cloud as an ASCII PLY file, its colours scaled to 0..255.
        /// </summary>
        public void WritePlyFile(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                writer.WriteLine("ply");
                writer.WriteLine("format ascii 1.0");
                writer.WriteLine("element vertex " + Points.Count);
                writer.WriteLine("property float x");
                writer.WriteLine("property float y");
                writer.WriteLine("property float z");
                writer.WriteLine("property uchar red");
                writer.WriteLine("property uchar green");
                writer.WriteLine("property uchar blue");
                writer.WriteLine("end_header");
                foreach (Vertex vertex in Points)
                {
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4} {5}",
                        vertex.X, vertex.Y, vertex.Z,
                        (vertex.Color >> 11) * 255 / 31, ((vertex.Color >> 5) & 0x3f) * 255 / 63, (vertex.Color & 0x1f) * 255 / 31));
                }
            }
        }

        private static int ReadByte(Stream stream)
        {
            int value = stream.ReadByte();
            if (value < 0)
                throw new BinFileParseException("The bin file ends before all that it counts has been read.");
            return value;
        }

        private static int ReadBigEndian(Stream stream, int byteCount)
        {
            int value = 0;
            for (int i = 0; i < byteCount; i++)
                value = (value << 8) | ReadByte(stream);
            return value;
        }

        private static float ReadSingle(Stream stream)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(ReadBigEndian(stream, 4)), 0);
        }

        /// <summary>
        /// Reads 7 bits a byte, the most significant group first, while the top bit is set.
        /// </summary>
        private static int ReadCompressedInt(Stream stream)
        {
            int value = 0;
            int b;
            do
            {
                b = ReadByte(stream);
                value = (value << 7) | (b & 0x7f);
            } while ((b & 0x80) != 0);
            return value;
        }
    }
}
