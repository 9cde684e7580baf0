/*
 * Data contract for one pedimento record: text identifiers, an integer partidas count, the usuario
 * and operacion text, and a list of SQL exception entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Entity;

namespace JalleMex.Entities.Valralio.Darwin.Utils
{
    [DataContract()]
    public class EntValralioDwnUtilsPedimento
    {
        [DataMember()]
        [DataMemberExtension()]
        public string pedimento { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string cliente { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string clave { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public int partidas { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string usuario { get; set; }
        [DataMember()]
        [DataMemberExtension()]
        public string operacion { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null unless a caller assigns one, and readers
        /// must check before iterating.
        /// </summary>
        [DataMember()]
        [DataMemberExtension()]
        public List<Entity.SqlExceptions.EntSqlException> Exceptions { get; set; }
    }
}
