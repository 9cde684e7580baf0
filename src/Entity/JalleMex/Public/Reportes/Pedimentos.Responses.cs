/*
 * Four row shapes for pedimento reports. Each class has a pedimento string, and three of them also
 * have fecha_pago as a string. Amounts are decimal. The two classes with partida hold it as an
 * int, so rows from A24Layout and EntIvaPartidaPedimentos share the same pedimento-plus-partida
 * pair of values.
 */
using System.Runtime.Serialization;

namespace Entity.JalleMex.Public.Reportes.Pedimentos.Responses
{
    [DataContract]
    public class A24Layout
    {
        [DataMember, DataMemberExtension]
        public string pedimento { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_pago { get; set; }
        [DataMember, DataMemberExtension]
        public int partida { get; set; }
        [DataMember, DataMemberExtension]
        public string fraccion { get; set; }
        [DataMember, DataMemberExtension]
        public string descripcion { get; set; }
        [DataMember, DataMemberExtension]
        public decimal cantidad { get; set; }
        /// <summary>
        /// valor_aduana is decimal here and in EntIvaPartidaPedimentos, so values move between the
        /// two types without conversion.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal valor_aduana { get; set; }
    }

    [DataContract]
    public class StatusPedimentoSOIA
    {
        [DataMember, DataMemberExtension]
        public string pedimento { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_pago { get; set; }
        [DataMember, DataMemberExtension]
        public string estatus { get; set; }
    }

    [DataContract]
    public class EntIvaPartidaPedimentos
    {
        [DataMember, DataMemberExtension]
        public string pedimento { get; set; }
        [DataMember, DataMemberExtension]
        public int partida { get; set; }
        [DataMember, DataMemberExtension]
        public decimal valor_aduana { get; set; }
        /// <summary>
        /// iva is kept beside valor_aduana as its own decimal; nothing in this type derives one
        /// from the other.
        /// </summary>
        [DataMember, DataMemberExtension]
        public decimal iva { get; set; }
    }

    [DataContract]
    public class EntPedimentosPagados
    {
        [DataMember, DataMemberExtension]
        public string pedimento { get; set; }
        [DataMember, DataMemberExtension]
        public string cliente { get; set; }
        [DataMember, DataMemberExtension]
        public string fecha_pago { get; set; }
        [DataMember, DataMemberExtension]
        public decimal importe { get; set; }
    }
}
