/*
 * Builds the form's tabbed list area. InitDockManager creates the dock manager, document manager
 * and tabbed view, and must run before TabGridEkle, which reads those fields. Each TabGridEkle
 * call adds one tab with a grid in a single-item layout and an export button from a new export
 * service. The grid is bound either to a predicate looked up by key or to the first table of a
 * data set; in the data set case it is made read-only and stored in GdTum.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    public partial class FrmOperasyon : BaseForm, IAsyaListForm
    {
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, FrmOperasyon.SorguTipi _sorgutip, string _ListePre, string _Image)
        {
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ListeDockPanel.Controls.Add(this.DockPanel_Container);
            this.ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.ListeDockPanel.DockedAsTabbedDocument = true;

            // The panel used from here on is the one AddPanel returns. It takes the title as name
            // and caption, shows no close or auto-hide button, and is docked into tabbedView1 as a
            // tab.
            this.ListeDockPanel = this.ListeDockManager.AddPanel(new Point(0, 0));
            this.ListeDockPanel.Name = _Baslik;
            this.ListeDockPanel.Text = _Baslik;
            this.ListeDockPanel.Options.ShowCloseButton = false;
            this.ListeDockPanel.Options.ShowAutoHideButton = false;
            this.tabbedView1.Controller.Dock(ListeDockPanel);
            // The image is looked up by resource name. A missing name or a non-image resource
            // gives null, so the tab shows no icon.
            this.ListeDockPanel.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image) as System.Drawing.Image;
            this.documentManager1.GetDocument(this.ListeDockPanel).Image = global::Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image) as System.Drawing.Image;

            var gridPanel = new Panel { Dock = DockStyle.Fill };
            // The grid passed in is placed on the panel; a new grid is created only when none is
            // given.
            _Grid = _Grid ?? new VelrevexGridControl();
            _Grid.BringToFront();
            gridPanel.Controls.Add(_Grid);

            // A borderless root group holds one item with the grid panel. Its custom size
            // constraints let the item range from 10x10 to 2500x2500, so it can follow the
            // fill-docked layout.
            var layoutControl = new LayoutControl();
            var layoutControlGroup = new LayoutControlGroup();
            layoutControlGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Name = "Root";
            layoutControlGroup.Size = new System.Drawing.Size(735, 63);
            layoutControlGroup.TextVisible = false;

            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl1";
            layoutControl.Root = layoutControlGroup;
            layoutControl.Size = new System.Drawing.Size(735, 63);
            layoutControl.TabIndex = 2;
            layoutControl.Text = "layoutControl1";

            this.ListeDockPanel.Controls.Add(layoutControl);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.BestFit();

            var item = layoutControl.Root.AddItem();
            item.Control = gridPanel;
            item.TextVisible = false;
            item.SizeConstraintsType = SizeConstraintsType.Custom;
            item.MinSize = new Size(10, 10);
            item.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            item.Width = 150;
            item.Height = 100;
            _Grid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            item.MaxSize = new System.Drawing.Size(2500, 2500);

            // Each tab creates a new export service that replaces the stored one, so the field
            // refers to the last tab's service.
            this.AsyaGridExportService = new AsyaGridExportService(this);

            var _ListButon = new RapButon();
            this.ListeDockPanel.Controls.Add(this.AsyaGridExportService.ListeButtonAc(_Grid, _ListButon) as System.Windows.Forms.UserControl);
            // Only the tab titled exactly "Tüm Rezervasyonlar" keeps its button in trezRapButon.
            if (_Baslik == "Tüm Rezervasyonlar")
            {
                this.trezRapButon = _ListButon;
            }
            LinkIlist linkIlist;
            // _ListePre is a predicate key in this branch and a data set query in the other. The
            // output template code is that key here and a fixed code in the other branch.
            if (_sorgutip == SorguTipi.Predicate)
            {
                IAsyaPredicate asyaPredicate = AsyaSqller.GetAsyaPre(_ListePre);
                try
                {
                    linkIlist = new LinkIlist
                    {
                        DataSource = asyaPredicate,
                        defaultislem = new DIsl(typeof(IEdit), asyaPredicate.GetTip(), null),
                        mergefield = null,
                        VeriTip = LinkVeriTipi.Predicate,
                        CiktiTaslakKodu = _ListePre
                    };
                    _Grid.Glink = linkIlist;
                }
                catch (Exception)
                {
                    // An exception from building the link, such as one from GetTip, reaches the
                    // caller unchanged, and the grid keeps its previous Glink.
                    throw;
                }
            }
            else
            {
                // Every query type other than Predicate takes this path, and only the first table
                // of the returned set is bound.
                DataSet set = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(_ListePre);
                _Grid.Glink = new LinkIlist
                {
                    DataSource = set.Tables[0],
                    defaultislem = new DIsl(typeof(IEdit), null, null),
                    mergefield = null,
                    CiktiTaslakKodu = "frmOperasyonGridTaslakKodu"
                };
                _Grid.gvListe.OptionsBehavior.Editable = false;
                // GdTum is set only here, so after a predicate tab it still holds an earlier query
                // tab's grid or its initial value.
                this.GdTum = _Grid;
            }
            // groupControl1 can have only one parent, so adding it here moves it out of a panel an
            // earlier SqlQuery tab placed it on.
            if (_sorgutip == SorguTipi.SqlQuery)
            {
                this.ListeDockPanel.Controls.Add(this.groupControl1);
                this.groupControl1.Visible = true;
            }
            this.GdTumAltToplamlar(this.GdTum);
        }

        /// <summary>
        /// The body is empty, so the call at the end of TabGridEkle does nothing to the grid.
        /// </summary>
        public void GdTumAltToplamlar(VelrevexGridControl _GdTum)
        {
        }

        /// <summary>
        /// Calling this again replaces the docking objects with fresh, empty instances.
        /// </summary>
        public void InitDockManager()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ListeDockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            this.documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();


            ((ISupportInitialize)(this.ListeDockManager)).BeginInit();
            ((ISupportInitialize)(this.documentManager1)).BeginInit();
            ((ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((Control)ListeDockPanel).SuspendLayout();
            ((ISupportInitialize)(this.document1)).BeginInit();
            ((ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();

            // Binding the dock manager to this form lets AddPanel place panels on it. The document
            // manager then shows docked panels as tabs through tabbedView1.
            this.ListeDockManager.Form = this;
            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;


            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
                this.tabbedView1});


            ((ISupportInitialize)(this.ListeDockManager)).EndInit();
            ((ISupportInitialize)(this.documentManager1)).EndInit();
            ((ISupportInitialize)(this.tabbedView1)).EndInit();
            ((Control)ListeDockPanel).ResumeLayout(false);
            ((ISupportInitialize)(this.document1)).EndInit();
            ((ISupportInitialize)(this.documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose and only when it
            // exists. base.Dispose runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
