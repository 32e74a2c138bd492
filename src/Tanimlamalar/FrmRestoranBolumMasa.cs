/*
 * Builds, at load time, a tree-list editor for restaurant section and table definitions, with rows
 * linked to parents by UstKirilimId. It registers which node types each column applies to and
 * which columns are shown. It then loads the non-deleted RestoranBolumMasaTanim records from the
 * server before calling SetToMain. The tree list is created in code, not in the designer part, so
 * the designer sets up only the frame, the dock panel and its buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Crm.Tanimlamalar
{
    public partial class FrmRestoranBolumMasa : BaseForm
    {
        public FrmRestoranBolumMasa()
        {
            InitializeComponent();
            // Building the tree list is left to the Load event, so it runs after
            // InitializeComponent has created the designer controls, not inside the constructor.
            this.Load += FrmRestoranBolumMasa_Load;

        }

        private void FrmRestoranBolumMasa_Load(object sender, EventArgs e)
        {
            // The control is added to Controls and its AddedNewObjectEvent is hooked before any
            // property is set. All later configuration is applied to a control that is already on
            // the form.
            var treelist = new VelrevexTreeListTanim<RestoranBolumMasaTanim>();
            Controls.Add(treelist);
            treelist.AddedNewObjectEvent += VelrevexTreeListTanim_AddedNewObjectEvent;

            // Fill docking makes the tree list take whatever client area the other docked controls
            // leave free.
            treelist.Dock = DockStyle.Fill;
            // Hierarchy comes from the data itself: a row's UstKirilimId holds the Id of its
            // parent row, as set by KeyField below.
            treelist.ParentField = "UstKirilimId";
            treelist.KeyField = "Id";
            treelist.EnumType = typeof(RestoranBolumMasaTipi);
            treelist.EnumTypeAsString = "RestoranBolumMasa";
            treelist.EnumModul = MenuModul.RESTORAN;
            // Three mappings are registered, each pairing one string key with another: "0" with
            // "1", "1" with "2" and "2" with "3".
            treelist.EnumMappingAdd("0", "1");

            treelist.EnumMappingAdd("1", "2");

            treelist.EnumMappingAdd("2", "3");

            //Gösterilecek kolonların belirlendiği TreeListTanimı
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "CocukGirebilir",
                Enums = new List<int>() { 
                    (int)RestoranBolumMasaTipi.RESTORAN_KIRILIM, 
                    (int)RestoranBolumMasaTipi.RESTORAN_BOLUM
                }
            });

            // Each NodeBindColumModelList ties one column to the RestoranBolumMasaTipi values it
            // applies to. For example, MasaKonum and MasaKapasitesi list only MASA_KIRILIM, while
            // Pasif below lists all three types.
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "MasaKonum",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.MASA_KIRILIM
                }
            });
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "MasaKapasitesi",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.MASA_KIRILIM
                }

            });
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "YazKisSaatUygulamasi",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.RESTORAN_BOLUM
                }

            });
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "BolumSaatId",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.RESTORAN_BOLUM
                }
            });

            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "Pasif",
                Enums = new List<int>(){(int)RestoranBolumMasaTipi.RESTORAN_KIRILIM,
                    (int)RestoranBolumMasaTipi.RESTORAN_BOLUM,
                    (int)RestoranBolumMasaTipi.MASA_KIRILIM}


            });
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "YasSiniri",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.RESTORAN_KIRILIM,
                    (int)RestoranBolumMasaTipi.RESTORAN_BOLUM}


            });
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "HakSayisiHesaplanmaz",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.RESTORAN_KIRILIM
                    }

            });
            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "GunlukRezDahilDegil",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.RESTORAN_KIRILIM
                }
            });

            treelist.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "OnbReferansId",
                Enums = new List<int>() {
                    (int)RestoranBolumMasaTipi.RESTORAN_KIRILIM
                }
            });

            // These names decide which columns are displayed. MasaSayisi is listed here but has no
            // node-type binding above.
            treelist.AddVisibleColumns("YasSiniri");
            treelist.AddVisibleColumns("BolumSaatId");
            treelist.AddVisibleColumns("CocukGirebilir");
            treelist.AddVisibleColumns("MasaKonum");
            treelist.AddVisibleColumns("MasaSayisi");
            treelist.AddVisibleColumns("MasaKapasitesi");
            treelist.AddVisibleColumns("YazKisSaatUygulamasi");
            treelist.AddVisibleColumns("Pasif");
            treelist.AddVisibleColumns("HakSayisiHesaplanmaz");
            treelist.AddVisibleColumns("GunlukRezDahilDegil");
            treelist.AddVisibleColumns("OnbReferansId");



            var data = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false).ToList();

            // Only records with Silinmis false are read from the server and handed over as a list.
            // SetToMain is called after every setting and the data source have been assigned.
            treelist.DataSourceExternal = Velrevex.Interface.Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false).ToList();
            treelist.SetToMain();
        }

        #region [ TreeListe Yeni bir Node Eklendiğinde ]
        /// <summary>
        /// Receives the source and a NewObjectEventArgs whenever the tree list raises
        /// AddedNewObjectEvent. It was subscribed in the Load handler.
        /// </summary>
        void VelrevexTreeListTanim_AddedNewObjectEvent(object source, NewObjectEventArgs args)
        {


        }
        #endregion

    }
}
