using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // aynı makinanın bakım kayıtlarını bağlar
    public class BakimMakinaAna : EnBaseModel
    {
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
    }
}
