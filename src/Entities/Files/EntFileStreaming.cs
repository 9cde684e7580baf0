/*
 * Data contract that carries one file's raw bytes along with its name, extension, MIME type,
 * encoding and size.
 */
using System.Runtime.Serialization;

namespace JalleMex.Entities.Files
{
    [DataContract()]
    public class EntFileStreaming
    {
        [DataMember()]
        public string mimeType { get; set; }
        [DataMember()]
        public string encoding { get; set; }
        [DataMember()]
        public string extension { get; set; }
        [DataMember()]
        public int size { get; set; }
        [DataMember()]
        public string fileName { get; set; }
        [DataMember()]
        public byte[] content { get; set; }
    }
}
