namespace Velrevex.Crm
{
    partial class FrmAID
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAID));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabArrival = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tbArr = new System.Windows.Forms.TableLayoutPanel();
            this.grdArrival = new Velrevex.Base.Components.VelrevexGridControl();
            this.tabInhouse = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tbIn = new System.Windows.Forms.TableLayoutPanel();
            this.grdInhouse = new Velrevex.Base.Components.VelrevexGridControl();
            this.tabDeparture = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tbDep = new System.Windows.Forms.TableLayoutPanel();
            this.grdDeparture = new Velrevex.Base.Components.VelrevexGridControl();
            this.lookUpEditAsya11 = new Velrevex.Base.Components.LookUpEditAsya();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Crm.WaitForm1), true, true);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabArrival.SuspendLayout();
            this.tbArr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdArrival)).BeginInit();
            this.tabInhouse.SuspendLayout();
            this.tbIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInhouse)).BeginInit();
            this.tabDeparture.SuspendLayout();
            this.tbDep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeparture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsya11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabPane1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 526F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1123, 526);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tabPane1
            // 
            this.tabPane1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.tabPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.Controls.Add(this.tabArrival);
            this.tabPane1.Controls.Add(this.tabInhouse);
            this.tabPane1.Controls.Add(this.tabDeparture);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(3, 3);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabArrival,
            this.tabInhouse,
            this.tabDeparture});
            this.tabPane1.RegularSize = new System.Drawing.Size(1117, 520);
            this.tabPane1.SelectedPage = this.tabArrival;
            this.tabPane1.Size = new System.Drawing.Size(1117, 520);
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabArrival
            // 
            this.tabArrival.Caption = "Arrival";
            this.tabArrival.Controls.Add(this.tbArr);
            this.tabArrival.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabArrival.ImageOptions.Image")));
            this.tabArrival.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabArrival.Name = "tabArrival";
            this.tabArrival.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabArrival.Size = new System.Drawing.Size(1117, 481);
            // 
            // tbArr
            // 
            this.tbArr.ColumnCount = 1;
            this.tbArr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbArr.Controls.Add(this.grdArrival, 0, 1);
            this.tbArr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbArr.Location = new System.Drawing.Point(0, 0);
            this.tbArr.Name = "tbArr";
            this.tbArr.RowCount = 2;
            this.tbArr.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbArr.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbArr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbArr.Size = new System.Drawing.Size(1117, 481);
            this.tbArr.TabIndex = 2;
            // 
            // grdArrival
            // 
            this.grdArrival.AnaGridLayoutControl = null;
            this.grdArrival.AsyaListForm = null;
            this.grdArrival.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdArrival.DblClickAction = null;
            this.grdArrival.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdArrival.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdArrival.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdArrival.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdArrival.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdArrival.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdArrival.filtilkref = 0;
            this.grdArrival.Glink = null;
            this.grdArrival.GridTopluData = null;
            this.grdArrival.LinkIGraph = null;
            this.grdArrival.Location = new System.Drawing.Point(3, 3);
            this.grdArrival.Name = "grdArrival";
            this.grdArrival.Ozet = null;
            this.grdArrival.RefFiltreAct = null;
            this.grdArrival.RSource = null;
            this.grdArrival.Size = new System.Drawing.Size(1111, 485);
            this.grdArrival.splitterItem1 = null;
            this.grdArrival.TabIndex = 1;
            this.grdArrival.UseEmbeddedNavigator = true;
            // 
            // tabInhouse
            // 
            this.tabInhouse.Caption = "Inhouse";
            this.tabInhouse.Controls.Add(this.tbIn);
            this.tabInhouse.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabInhouse.ImageOptions.Image")));
            this.tabInhouse.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabInhouse.Name = "tabInhouse";
            this.tabInhouse.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabInhouse.Size = new System.Drawing.Size(1117, 481);
            // 
            // tbIn
            // 
            this.tbIn.ColumnCount = 1;
            this.tbIn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbIn.Controls.Add(this.grdInhouse, 0, 1);
            this.tbIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbIn.Location = new System.Drawing.Point(0, 0);
            this.tbIn.Name = "tbIn";
            this.tbIn.RowCount = 2;
            this.tbIn.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbIn.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbIn.Size = new System.Drawing.Size(1117, 481);
            this.tbIn.TabIndex = 2;
            // 
            // grdInhouse
            // 
            this.grdInhouse.AnaGridLayoutControl = null;
            this.grdInhouse.AsyaListForm = null;
            this.grdInhouse.DblClickAction = null;
            this.grdInhouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInhouse.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdInhouse.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdInhouse.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdInhouse.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdInhouse.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdInhouse.filtilkref = 0;
            this.grdInhouse.Glink = null;
            this.grdInhouse.GridTopluData = null;
            this.grdInhouse.LinkIGraph = null;
            this.grdInhouse.Location = new System.Drawing.Point(3, 3);
            this.grdInhouse.Name = "grdInhouse";
            this.grdInhouse.Ozet = null;
            this.grdInhouse.RefFiltreAct = null;
            this.grdInhouse.RSource = null;
            this.grdInhouse.Size = new System.Drawing.Size(1111, 485);
            this.grdInhouse.splitterItem1 = null;
            this.grdInhouse.TabIndex = 1;
            this.grdInhouse.UseEmbeddedNavigator = true;
            // 
            // tabDeparture
            // 
            this.tabDeparture.Caption = "Departure";
            this.tabDeparture.Controls.Add(this.tbDep);
            this.tabDeparture.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDeparture.ImageOptions.Image")));
            this.tabDeparture.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabDeparture.Name = "tabDeparture";
            this.tabDeparture.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabDeparture.Size = new System.Drawing.Size(1117, 491);
            // 
            // tbDep
            // 
            this.tbDep.ColumnCount = 1;
            this.tbDep.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbDep.Controls.Add(this.grdDeparture, 0, 1);
            this.tbDep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDep.Location = new System.Drawing.Point(0, 0);
            this.tbDep.Name = "tbDep";
            this.tbDep.RowCount = 2;
            this.tbDep.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbDep.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbDep.Size = new System.Drawing.Size(1117, 491);
            this.tbDep.TabIndex = 2;
            // 
            // grdDeparture
            // 
            this.grdDeparture.AnaGridLayoutControl = null;
            this.grdDeparture.AsyaListForm = null;
            this.grdDeparture.DblClickAction = null;
            this.grdDeparture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDeparture.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDeparture.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDeparture.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDeparture.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDeparture.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdDeparture.filtilkref = 0;
            this.grdDeparture.Glink = null;
            this.grdDeparture.GridTopluData = null;
            this.grdDeparture.LinkIGraph = null;
            this.grdDeparture.Location = new System.Drawing.Point(3, 3);
            this.grdDeparture.Name = "grdDeparture";
            this.grdDeparture.Ozet = null;
            this.grdDeparture.RefFiltreAct = null;
            this.grdDeparture.RSource = null;
            this.grdDeparture.Size = new System.Drawing.Size(1111, 485);
            this.grdDeparture.splitterItem1 = null;
            this.grdDeparture.TabIndex = 1;
            this.grdDeparture.UseEmbeddedNavigator = true;
            // 
            // lookUpEditAsya11
            // 
            this.lookUpEditAsya11.EnterMoveNextControl = true;
            this.lookUpEditAsya11.Location = new System.Drawing.Point(71, 48);
            this.lookUpEditAsya11.Name = "lookUpEditAsya11";
            this.lookUpEditAsya11.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditAsya11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAsya11.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditAsya11.Size = new System.Drawing.Size(1011, 20);
            this.lookUpEditAsya11.TabIndex = 9;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEditAsya11;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Misafir Türü";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1074, 24);
            this.layoutControlItem2.Text = "Misafir Türü";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(56, 13);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Soru";
            this.gridColumn2.FieldName = "AnketSira.AnketSoru.Adi";
            this.gridColumn2.FieldNameSortGroup = "AnketSira.AnketSoru.Adi";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // FrmAID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 526);
            this.Controls.Add(this.tableLayoutPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAID.IconOptions.Icon")));
            this.Name = "FrmAID";
            this.Text = "Arrival - InHouse - Departure Listesi";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabArrival.ResumeLayout(false);
            this.tbArr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdArrival)).EndInit();
            this.tabInhouse.ResumeLayout(false);
            this.tbIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInhouse)).EndInit();
            this.tabDeparture.ResumeLayout(false);
            this.tbDep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDeparture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsya11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.AIDWrapper arrAIDWrapper;
        private Velrevex.Base.Components.AIDWrapper depAIDWrapper;
        private Velrevex.Base.Components.AIDWrapper inAIDWrapper;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabArrival;
        private Velrevex.Base.Components.VelrevexGridControl grdArrival;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabInhouse;
        private Velrevex.Base.Components.VelrevexGridControl grdInhouse;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabDeparture;
        private Velrevex.Base.Components.VelrevexGridControl grdDeparture;
        private System.Windows.Forms.TableLayoutPanel tbDep;
        private System.Windows.Forms.TableLayoutPanel tbArr;
        private System.Windows.Forms.TableLayoutPanel tbIn;
        private Velrevex.Base.Components.LookUpEditAsya lookUpEditAsya11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
