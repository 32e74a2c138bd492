/*
 * Builds a three-tab list form, with one tab each for arrival, in-house and departure guests. The
 * constructor hangs three things off each tab's grid: a filter control bound to that grid by a
 * short key ("Arr", "Dep", "In"), a detail panel docked right, and an export button control.
 * Clicking a grid row hands that row to the same tab's detail panel. The form is shown through
 * IAsyaListForm, and that interface's two string properties are only stored here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Velrevex.Base;
using Velrevex.Base.Components;


using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Crm;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using DevExpress.XtraSplashScreen;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Base.Components.UserContol;
using Velrevex.DesktopUtil;
using DevExpress.XtraGrid.Views.Base;

namespace Velrevex.Crm
{
    public partial class FrmAID : BaseForm,IAsyaListForm
    {

        public FrmAID()
        {
            InitializeComponent();
            // The wait form covers the building of the tab controls below and is closed before the
            // row-click handlers are attached.
            splashScreenManager1.ShowWaitForm();
            // Each filter is added to its tab's table without a cell, so the table puts it in its
            // first free cell, ahead of the grid that sits in row 1.
            var frmArr = new FrmAIDFiltre(grdArrival, "Arr");
            var frmDep = new FrmAIDFiltre(grdDeparture, "Dep");
            var frmIn = new FrmAIDFiltre(grdInhouse, "In");
            // The wrapper fields are declared in the designer file but created only here, before
            // any RowClick handler can use them.
            arrAIDWrapper = new AIDWrapper();
            depAIDWrapper = new AIDWrapper();
            inAIDWrapper = new AIDWrapper();
            frmArr.Dock = DockStyle.Top;
            frmDep.Dock = DockStyle.Top;
            frmIn.Dock = DockStyle.Top;
            arrAIDWrapper.Dock = DockStyle.Right;
            depAIDWrapper.Dock = DockStyle.Right;
            inAIDWrapper.Dock = DockStyle.Right;
            tbArr.Controls.Add(frmArr);
            tbDep.Controls.Add(frmDep);
            tbIn.Controls.Add(frmIn);
            tabArrival.Controls.Add(arrAIDWrapper);
            tabDeparture.Controls.Add(depAIDWrapper);
            tabInhouse.Controls.Add(inAIDWrapper);

            var vipList = new List<Vip> { new Vip { Adi = "Hepsi ...", Kodu = "0",Id = 0} };
            var vipler = Velrevex.Interface.Data.ReadWrite<Vip>(x => x.Silinmis == false).DataList.ToList();
            foreach (var vip in vipler)
            {
                vipList.Add(vip);
            }

            // Each tab gets its own export service bound to its own grid; the returned control is
            // cast to UserControl so it can be added to the tab.
            AsyaGridExportService arrexp = new AsyaGridExportService(this);
            UserControl arrexpService = (UserControl)arrexp.ListeButtonAc(grdArrival, new RapButon());
            tabArrival.Controls.Add(arrexpService);

            AsyaGridExportService inexp = new AsyaGridExportService(this);
            UserControl inexpService = (UserControl)inexp.ListeButtonAc(grdInhouse, new RapButon());
            tabInhouse.Controls.Add(inexpService);

            AsyaGridExportService depexp = new AsyaGridExportService(this);
            UserControl depexpService = (UserControl)depexp.ListeButtonAc(grdDeparture, new RapButon());
            tabDeparture.Controls.Add(depexpService);
            splashScreenManager1.CloseWaitForm();
            
            (grdArrival.DefaultView as GridView).RowClick += FrmAID_GrdArrival_Row_Click;
            (grdDeparture.DefaultView as GridView).RowClick += FrmAID_GrdDeparture_Row_Click;
            (grdInhouse.DefaultView as GridView).RowClick += FrmAID_GrdInhouse_Row_Click;
        }

        /// <summary>
        /// If the clicked row is not an AIDMusteriView, the as-cast yields null and the arrival
        /// detail panel's DataSource is set to null; the other two handlers work the same way for
        /// their own tabs.
        /// </summary>
        private void FrmAID_GrdArrival_Row_Click(object sender, RowClickEventArgs e)
        {
            AIDMusteriView row = grdArrival.DefaultView.GetRow(e.RowHandle) as AIDMusteriView;
            arrAIDWrapper.DataSource = row;
        }
        private void FrmAID_GrdDeparture_Row_Click(object sender, RowClickEventArgs e)
        {
            AIDMusteriView row = grdDeparture.DefaultView.GetRow(e.RowHandle) as AIDMusteriView;
            depAIDWrapper.DataSource = row;
        }
        private void FrmAID_GrdInhouse_Row_Click(object sender, RowClickEventArgs e)
        {
            AIDMusteriView row = grdInhouse.DefaultView.GetRow(e.RowHandle) as AIDMusteriView;
            inAIDWrapper.DataSource = row;
        }



        /// <summary>
        /// Explicit implementations, so these are reachable only through an IAsyaListForm
        /// reference.
        /// </summary>
        string IAsyaListForm.Gelentip { get; set; }
        string IAsyaListForm.Gelenparam { get; set; }

        void IAsyaListForm.Show()
        {
            Show();
        }
    }
}
