using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using Velrevex.Data.Model;

namespace Velrevex.Base.Components
{
    /// <summary>A tree lookup of locations (section / place / room) by UstBolumYerId.</summary>
    public class BolumYerLookup : TreeListLookUpEdit
    {
        public BolumYerLookup()
        {
            Properties.TreeList.KeyFieldName = "Id";
            Properties.TreeList.ParentFieldName = "UstBolumYerId";
        }
    }
}
namespace Velrevex.Base.Forms
{
    /// <summary>The shared handlers of the tree lookups.</summary>
    public class GeciciEvent
    {
        /// <summary>Shows the chosen record with its parents: "Üst > Alt".</summary>
        public void NodeDisplay(object sender, CustomDisplayTextEventArgs e)
        {
            var edit = sender as TreeListLookUpEdit;
            var kayit = edit?.Properties.GetDataSourceRowByKeyValue(e.Value);
            if (kayit == null) return;
            var yol = new List<string>();
            for (var k = kayit; k != null; k = k.GetType().GetProperty("Ust" + k.GetType().Name)?.GetValue(k))
                yol.Insert(0, (k as BaseModelTanim)?.Adi);
            e.DisplayText = string.Join(" > ", yol.Where(x => x != null));
        }

        /// <summary>A passive record (or one marked not selectable) cannot be chosen.</summary>
        public void NodeControl(object sender, BeforeFocusNodeEventArgs e)
        {
            var kayit = e.Node?.Row;
            var secilemez = kayit?.GetType().GetProperty("Secilemez")?.GetValue(kayit) as bool? ?? false;
            if ((kayit as BaseModelTanim)?.Pasif == true || secilemez) e.CanFocus = false;
        }
    }
}

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>A tree lookup of job types (department / job) by UstIstipiTumId.</summary>
    public class IsTipiLookup : TreeListLookUpEdit
    {
        public IsTipiLookup()
        {
            Properties.TreeList.KeyFieldName = "Id";
            Properties.TreeList.ParentFieldName = "UstIstipiTumId";
        }
    }
}
