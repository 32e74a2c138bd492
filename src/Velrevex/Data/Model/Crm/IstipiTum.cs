/*
 * Node of the work-type tree, with its department, its duration in minutes held as text, and its
 * parent link. Fault templates and machine cards point to these nodes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Crm
{
    // iş tipi ağacı
    public class IstipiTum : BaseModelTanim
    {
        // dakika
        public string Sure { get; set; }
        public int? DepartmanId { get; set; }
        public Departman Departman { get; set; }
        public bool OdayiArizayaAl { get; set; }
        public Istipi Istipi { get; set; }
        /// <summary>
        /// Parent node in the work-type tree; UstIstipiTum is its navigation.
        /// </summary>
        public int? UstIstipiTumId { get; set; }
        public IstipiTum UstIstipiTum { get; set; }
        public int? OnbReferansId { get; set; }
        // ağaç düğümü yardımcıları (yalnız lookup ağacında görünür)
        [NotMapped] public bool NodeTop { get; set; }
        [NotMapped] public bool NodeMiddle { get; set; }
        [NotMapped] public bool NodeBase { get; set; }
    }
}
