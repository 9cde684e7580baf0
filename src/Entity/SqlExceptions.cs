/*
 * Holds an error Number and Message as a plain data contract, with no exception object attached.
 */
using System.Runtime.Serialization;

namespace Entity.SqlExceptions
{
    [DataContract]
    public class EntSqlException
    {
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public string Message { get; set; }
    }
}
