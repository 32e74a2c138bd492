namespace Velrevex.Data.Model.Crm
{
    public partial class CrmDepartman
    {
        // MGB bildirimlerinin gönderildiği departman adresi (CrmYorumAnaService.MGBMailGonder)
        public string Eposta { get; set; }
    }
}
