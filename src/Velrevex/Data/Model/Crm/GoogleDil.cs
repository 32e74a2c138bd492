namespace Velrevex.Data.Model.Crm
{
    // Google takviminden özel gün alınan ülke/dil
    public class GoogleDil : BaseModelTanim
    {
        public string UlkeAdi { get; set; }
    }
}
