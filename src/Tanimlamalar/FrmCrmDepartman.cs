/*
 * Sets up a department tree editor when the form loads, not in the constructor. A generic
 * tree-list definition control for CrmDepartman is created and docked to fill the form. It is
 * configured with key and parent fields, a level enum with value mappings, extra visible columns
 * and column-to-level rules. It is then given the non-deleted records, and SetToMain is called
 * last.
 */
using System.Collections.Generic;
using System.Linq;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Crm.Tanimlamalar
{
    public partial class FrmCrmDepartman : BaseForm
    {
        public FrmCrmDepartman()
        {
            InitializeComponent();
            this.Load += FrmCrmDepartman_Load;
        }

        private void FrmCrmDepartman_Load(object sender, System.EventArgs e)
        {
            var row = new VelrevexTreeListTanim<CrmDepartman>();

            this.Controls.Add(row);
            row.Dock = System.Windows.Forms.DockStyle.Fill;
            // ParentField and KeyField name the properties that link each row to its parent row,
            // which is what nests the records into a tree.
            row.ParentField = "UstKirilimId";
            row.KeyField = "Id";
            row.EnumType = typeof(CrmDepartmanKirilim);
            row.EnumTypeAsString = "CrmDepartmanKirilimlar";
            row.EnumModul = MenuModul.Crm;

            // Each value is paired with the next one up: "0" with "1", "1" with "2", and "2" with
            // "3".
            row.EnumMappingAdd("0", "1");
            row.EnumMappingAdd("1", "2");
            row.EnumMappingAdd("2", "3");
            row.AddVisibleColumns("Pasif");
            row.AddVisibleColumns("Secilemez");

            // Each rule ties a column to a list of CrmDepartmanKirilim levels cast to int.
            // OnbReferansId is tied only to OrganizasyonBirimi.
            row.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "OnbReferansId",
                Enums = new List<int>() { (int)CrmDepartmanKirilim.OrganizasyonBirimi }
            });

            row.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "Secilemez",
                Enums = new List<int>()
                {
                    (int) CrmDepartmanKirilim.Ciro,
                    (int) CrmDepartmanKirilim.OrganizasyonBirimi,
                    (int) CrmDepartmanKirilim.OrganizasyonYonetimi
                }
            });

            // Pasif lists the same three levels as Secilemez.
            row.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "Pasif",
                Enums = new List<int>()
                {
                    (int) CrmDepartmanKirilim.Ciro,
                    (int) CrmDepartmanKirilim.OrganizasyonBirimi,
                    (int) CrmDepartmanKirilim.OrganizasyonYonetimi
                }
            });

            // Only records whose Silinmis is false are loaded, and ToList materialises them before
            // they reach the control.
            row.DataSourceExternal =
                Velrevex.Interface.Data.ReadWrite<CrmDepartman>(x => x.Silinmis == false).DataList.ToList();
            row.SetToMain();
        }
    }
}
