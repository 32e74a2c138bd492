/*
 * One task-assignment line: the room, the reporting and responsible CRM departments, the assigned
 * staff member and a note.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmGorevAtamaSira : EnBaseModel
    {
        public int CrmGorevAtamaAnaId { get; set; }
        public CrmGorevAtamaAna CrmGorevAtamaAna { get; set; }
        public int? OdaId { get; set; }
        public Oda Oda { get; set; }
        /// <summary>
        /// The reporting and responsible departments are both nodes of the CrmDepartman tree.
        /// </summary>
        public int? CrmBildirenDepartmanId { get; set; }
        public CrmDepartman CrmBildirenDepartman { get; set; }
        public int? CrmSorumluDepartmanId { get; set; }
        public CrmDepartman CrmSorumluDepartman { get; set; }
        public int? PersonelId { get; set; }
        public Personel.Personel Personel { get; set; }
        public string Aciklama { get; set; }
    }
}
