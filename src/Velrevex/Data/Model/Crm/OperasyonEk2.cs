/*
 * More operation details: department, a nullable do-not-disturb, starter and finisher notes, the
 * reporter's name and the fault reason.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public partial class OperasyonEk2 : EnBaseModel
    {
        public int? DepartmanId { get; set; }
        public Departman Departman { get; set; }
        /// <summary>
        /// Nullable, unlike OperasyonEk.dnd, so unset differs from false.
        /// </summary>
        public bool? Dnd { get; set; }
        public string BaslatanNotu { get; set; }
        public string BitirenNotu { get; set; }
        public string BildirenPersonel { get; set; }
        public int? ArizaNedeniId { get; set; }
        public ArizaNedeni ArizaNedeni { get; set; }
    }
}
