using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    // CRM parametresi: tipine göre tek değer
    public class CrmParam : EnBaseModel
    {
        public CrmParamTip Tip { get; set; }
        public string Deger { get; set; }

        /// <summary>The value of the parameter of that type, null when it is not set.</summary>
        public static string GetParam(CrmParamTip tip) =>
            Interface.Data.ReadRam<CrmParam>(x => x.Tip == tip && !x.Silinmis).FirstOrDefault()?.Deger;
    }
}
