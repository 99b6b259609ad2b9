/*
 * A custom exception type derived from ApplicationException, offering the usual constructors,
 * including a protected one that rebuilds it from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace SynthExport {
    [Serializable]
    class BinFileParseException : ApplicationException {
        public BinFileParseException() { }
        public BinFileParseException(string message) : base(message) { }
        public BinFileParseException(string message, Exception inner) : base(message, inner) { }
        protected BinFileParseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
