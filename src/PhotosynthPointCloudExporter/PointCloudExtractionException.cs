using System;
using System.Runtime.Serialization;

namespace PhotosynthPointCloudExporter
{
    [Serializable]
    class PointCloudExtractionException : ApplicationException
    {
        public PointCloudExtractionException() { }
        public PointCloudExtractionException(string message) : base(message) { }
        public PointCloudExtractionException(string message, Exception inner) : base(message, inner) { }
        protected PointCloudExtractionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
