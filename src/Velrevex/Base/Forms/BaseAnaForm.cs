using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Velrevex.Data.Context;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// The main window: the ribbon <see cref="rsbAnaSayfa"/> with the module's menu, the cache status panel, and the
    /// home widgets. Opening it lays the schema, signs the configured user in and, on load, fills the ReadRam cache.
    /// </summary>
    public partial class BaseAnaForm : XtraForm, IRForm
    {
        public MenuModul Modul { get; }
        public RibbonControl rsbAnaSayfa;
        protected DockManager dockManager1;
        public DockPanel CacheTableStatus;
        readonly LabelControl lblCache = new LabelControl { Dock = DockStyle.Fill };
        public FrmWidget frmWidget = new FrmWidget();
        protected readonly FlowLayoutPanel widgetAlani = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public BaseAnaForm() : this(MenuModul.CRM) { }

        public BaseAnaForm(MenuModul modul)
        {
            Modul = modul;
            Name = "BaseAnaForm";
            IsMdiContainer = false;
            WindowState = FormWindowState.Maximized;
            rsbAnaSayfa = new RibbonControl { Dock = DockStyle.Top };
            dockManager1 = new DockManager { Form = this };
            CacheTableStatus = dockManager1.AddPanel(DockingStyle.Bottom);
            CacheTableStatus.Text = "Önbellek";
            CacheTableStatus.Controls.Add(lblCache);
            CacheTableStatus.Visibility = DockVisibility.Hidden;
            Controls.Add(widgetAlani);
            Controls.Add(rsbAnaSayfa);
            GenelStaticler.RForm = this;
            baglanti.SemaKur();
            OnburoParams.GirisYap();
        }

        /// <summary>Builds the module's menu.</summary>
        public void OnInit(MenuModul modul)
        {
            Text = $"Velrevex {modul} - {OnburoParams.LoginUser?.Adi}";
            MenuKur(modul);
        }

        /// <summary>The module's screens on the ribbon's menu page, one button each.</summary>
        void MenuKur(MenuModul modul)
        {
            var sayfa = new RibbonPage(modul.ToString());
            var grup = new RibbonPageGroup("Ekranlar");
            foreach (var ekran in Velrevex.IoC.ApplicationModule.Menu)
            {
                var item = new BarButtonItem { Caption = ekran.Baslik, Name = "menu" + ekran.Form.Name };
                item.ItemClick += (s, e) => FormAcici.MenuAc(ekran);
                grup.ItemLinks.Add(item);
            }
            sayfa.Groups.Add(grup);
            rsbAnaSayfa.Pages.Add(sayfa);
        }

        /// <summary>Fills the ReadRam cache from PostgreSQL, showing each table on the cache status panel.</summary>
        public async Task CacheleAsync(MenuModul modul)
        {
            CacheTableStatus.Visibility = DockVisibility.Visible;
            await Onbellek.Doldur((tablo, yuzde) => BeginInvoke(new MethodInvoker(() => lblCache.Text = $"{tablo} %{yuzde}")));
            CacheTableStatus.Visibility = DockVisibility.Hidden;
        }

        /// <summary>Puts the module's widgets on the home page, each from its predefined query, and lists them in the widget menu.</summary>
        public void InitWidget(FrmWidget widget, MenuModul modul)
        {
            foreach (var w in AsyaSqller.Widgetlar ?? Enumerable.Empty<AsyaWidget>())
            {
                var item = new BarButtonItem { Caption = w.Adi };
                item.ItemClick += (s, e) => WidgetGoster(w);
                widget.popupMenu1.AddItem(item);
            }
        }

        void WidgetGoster(AsyaWidget w)
        {
            var grid = new DevExpress.XtraGrid.GridControl { Width = 420, Height = 260, Text = w.Adi };
            grid.DataSource = AsyaSqller.GetAsyaPre(w.PreAdi).Oku();
            widgetAlani.Controls.Add(new GroupControl { Text = w.Adi, Width = 430, Height = 290, Controls = { grid } });
            grid.Dock = DockStyle.Fill;
        }

        /// <summary>A short notice at the corner of the main window; safe from any thread.</summary>
        public void BasitAlert(string baslik, string metin)
        {
            if (InvokeRequired) { BeginInvoke(new MethodInvoker(() => BasitAlert(baslik, metin))); return; }
            var alert = new XtraForm
            {
                Name = "AlertForm", Text = baslik, FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual, Size = new Size(360, 110), TopMost = true,
            };
            alert.Controls.Add(new LabelControl { Text = baslik + Environment.NewLine + metin, Dock = DockStyle.Fill });
            alert.Location = new Point(Right - alert.Width - 10, Bottom - alert.Height - 10);
            alert.Show(this);
        }
    }

    /// <summary>The home page's widget menu.</summary>
    public class FrmWidget : XtraForm
    {
        public BarManager barManager1 = new BarManager();
        public PopupMenu popupMenu1;

        public FrmWidget()
        {
            barManager1.Form = this;
            popupMenu1 = new PopupMenu(barManager1);
        }
    }
}
