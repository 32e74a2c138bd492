/*
 * Lost item form printout with form number fields, names and notes, linked Departman, Esya and Oda
 * objects, and one ViewKayipHrk movement.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Crm.Views
{
    // kayıp eşya fişi çıktısı
    public class ViewKayip
    {
        public int Id { get; set; }
        public string FormNo { get; set; }
        /// <summary>
        /// A nullable int kept beside the string FormNo.
        /// </summary>
        public int? No { get; set; }
        public string Adi { get; set; }
        public string Aciklama { get; set; }
        public string TeslimAdi { get; set; }
        public Departman Departman { get; set; }
        public Esya Esya { get; set; }
        public Oda Oda { get; set; }
        public ViewKayipHrk Hareket { get; set; }
    }
}
