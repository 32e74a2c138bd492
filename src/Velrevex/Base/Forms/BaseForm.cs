using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Velrevex.Base.Components;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Base of every screen: the docked action strip <see cref="funcButon1"/> at the bottom, the message list, and the
    /// update hooks that screens attach their save listeners to (raised when the screen loads and closes).
    /// </summary>
    public partial class BaseForm : XtraForm
    {
        /// <summary>The reads as a screen calls them (<c>Data.ReadSrv&lt;T&gt;(...)</c>).</summary>
        protected static readonly Okuyucu Data = new Okuyucu();

        protected Panel panel1;
        protected ListBoxControl listBoxControl1;
        protected DockManager dockManager1;
        protected DockPanel dockbtn;
        protected ControlContainer dockbtn_Container;
        protected FuncButon funcButon1;

        /// <summary>Actions (IEkle ...) whose buttons this screen does not show.</summary>
        public List<Type> CikmayacakMetodlar { get; } = new List<Type>();

        /// <summary>The entity this list adds: its list buttons' "Yeni" opens that entity's edit screen on a new record.</summary>
        public Type EklenecekTip { get; set; }

        /// <summary>The export buttons of the screen's list grid.</summary>
        public Velrevex.DesktopUtil.AsyaGridExportService AsyaGridExportService { get; set; }

        /// <summary>Raised when the screen loads: screens attach their save listeners here.</summary>
        public event Action UpdateEklemeler;
        /// <summary>Raised when the screen closes: screens detach their save listeners here.</summary>
        public event Action UpdateCıkarmalar;

        public BaseForm()
        {
            SuspendLayout();
            listBoxControl1 = new ListBoxControl { Dock = DockStyle.Fill, Name = "listBoxControl1" };
            panel1 = new Panel { Dock = DockStyle.Right, Width = 0, Name = "panel1" };
            panel1.Controls.Add(listBoxControl1);
            dockManager1 = new DockManager { Form = this };
            dockbtn = new DockPanel { Name = "dockbtn", Text = "", Height = 66 };
            dockbtn_Container = new ControlContainer { Name = "dockbtn_Container" };
            funcButon1 = new FuncButon(this) { Dock = DockStyle.Fill, Name = "funcButon1" };
            dockbtn_Container.Controls.Add(funcButon1);
            dockbtn.Controls.Add(dockbtn_Container);
            dockManager1.RootPanels.Add(dockbtn);
            dockbtn.Dock = DockingStyle.Bottom;
            dockbtn.Visibility = DockVisibility.Visible;
            Controls.Add(panel1);
            ResumeLayout(false);
            // The strip docks before what a screen adds (a tree filling the screen at Load), so it covers none of it.
            ControlAdded += (s, e) => dockbtn.SendToBack();
            Load += (s, e) => { funcButon1.Kur(); UpdateEklemeler?.Invoke(); };
            FormClosed += (s, e) => UpdateCıkarmalar?.Invoke();
        }

        /// <summary>
        /// Once the screen has built itself, its message list stays shut until a message comes, and the screen grows to show
        /// its strip's buttons on one row and what its scrolling panels hold (the fields of an edit screen), within the
        /// screen's working area.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (listBoxControl1.Items.Count == 0) panel1.Width = 0;
            PerformLayout();
            var serit = funcButon1.Controls.Cast<Control>().Sum(b => b.Width + b.Margin.Horizontal) + funcButon1.Padding.Horizontal;
            var genis = serit - funcButon1.ClientSize.Width;
            var yuksek = 0;
            foreach (var p in AltKontroller(this).OfType<ScrollableControl>().Where(c => c.AutoScroll && c.Visible))
            {
                var icler = p.Controls.Cast<Control>().Where(c => c.Visible).ToList();
                if (icler.Count == 0) continue;
                genis = Math.Max(genis, icler.Max(c => c.Right) - p.AutoScrollPosition.X + 8 - p.ClientSize.Width);
                yuksek = Math.Max(yuksek, icler.Max(c => c.Bottom) - p.AutoScrollPosition.Y + 8 - p.ClientSize.Height);
            }
            var alan = Screen.FromControl(this).WorkingArea;
            var cerceve = Size - ClientSize;
            ClientSize = new Size(Math.Min(alan.Width - cerceve.Width, ClientSize.Width + Math.Max(0, genis)), Math.Min(alan.Height - cerceve.Height, ClientSize.Height + yuksek));
            Location = new Point(Math.Max(alan.Left, Math.Min(Left, alan.Right - Width)), Math.Max(alan.Top, Math.Min(Top, alan.Bottom - Height)));
        }

        /// <summary>Every control inside <paramref name="kap"/>, at any depth.</summary>
        protected static IEnumerable<Control> AltKontroller(Control kap) => kap.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AltKontroller(c)));

        /// <summary>The screen's actions as the strip shows them: caption, the action's interface (or null), handler.</summary>
        protected internal virtual IEnumerable<(string Baslik, Type Islem, EventHandler Calistir)> Islemler()
        {
            yield return ("Kapat", null, OnKapat);
        }

        public virtual void OnKapat(object sender, EventArgs e) => Close();

        // A screen hears the saves it registers for (AsyaData.SetAction); one that registers for none hears nothing.
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel { }
        public void RamTopluUpdateEt() { }

        /// <summary>Hands each read on to <see cref="Velrevex.Interface.Data"/>.</summary>
        protected class Okuyucu
        {
            public IDataRw<T> ReadWrite<T>(Expression<Func<T, bool>> filtre, params string[] includes) where T : class =>
                Velrevex.Interface.Data.ReadWrite(filtre, includes);
            public List<T> ReadSrv<T>(Expression<Func<T, bool>> filtre = null, params string[] includes) where T : class =>
                Velrevex.Interface.Data.ReadSrv(filtre, includes);
            public List<T> ReadRam<T>(Expression<Func<T, bool>> filtre = null) where T : class =>
                Velrevex.Interface.Data.ReadRam(filtre);
            public T ReadRam<T>(int? id) where T : EnBaseModel => Velrevex.Interface.Data.ReadRam<T>(id);
        }
    }
}
