using Velrevex.Base.Forms;
using Velrevex.Crm.Tanimlamalar;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;

namespace Velrevex.Crm.Alacart
{
    #region Frm Manuel Alacart Giris
    public partial class FrmManuelAlacartGiris : BaseTanimFormOzel, IEditForm
    {
    }
    #endregion FrmManuelAlacartGiris
}
