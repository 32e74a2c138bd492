using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Crm.Tests
{
    /// <summary>Drives the running program's windows as a user would: menu, buttons, editors; all on the UI thread.</summary>
    static class Ekran
    {
        static Form ana;

        public static void Bagla(Form anaForm) => ana = anaForm;

        public static T Ui<T>(Func<T> is_) => (T)ana.Invoke(is_);
        public static void Ui(Action is_) => ana.Invoke(is_);

        /// <summary>Clicks the main menu's item of that caption and returns the window it opened.</summary>
        public static Form MenuTikla(string baslik) => Ui(() =>
        {
            var strip = ((BaseAnaForm)ana).rsbAnaSayfa.Controls.OfType<MenuStrip>().First();
            var oge = strip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Text == baslik);
            var once = Application.OpenForms.Cast<Form>().ToList();
            oge.PerformClick();
            return Application.OpenForms.Cast<Form>().Except(once).Last();
        });

        /// <summary>Clicks a button of the window's action strip (or any button by name) and returns a window it opened, if any.</summary>
        public static Form Tikla(Form form, string buton) => Ui(() =>
        {
            var b = Bul<Button>(form, "btn" + buton) ?? Bul<Button>(form, buton);
            var once = Application.OpenForms.Cast<Form>().ToList();
            b.PerformClick();
            return Application.OpenForms.Cast<Form>().Except(once).LastOrDefault();
        });

        public static void Yaz(Form form, string editor, object deger) => Ui(() =>
        {
            var e = Bul<BaseEdit>(form, editor);
            e.EditValue = deger;
            e.DataBindings.Cast<Binding>().ToList().ForEach(b => b.WriteValue());
        });

        public static T Bul<T>(Control kok, string ad) where T : Control =>
            kok.Controls.Find(ad, true).OfType<T>().FirstOrDefault();

        /// <summary>Closes the window on its own UI thread (the kiosk and another main window each run one of their own).</summary>
        public static void Kapat(Form f) => f.Invoke(new MethodInvoker(f.Close));

        /// <summary>
        /// Sets a parameter's value, adding its row when missing (the parameters have no screen here; CrmParam.GetParam
        /// finds a row by its type alone).
        /// </summary>
        public static void Parametre(CrmParamTip tip, string deger)
        {
            var c = new VelrevexContext();
            var p = c.Set<CrmParam>().FirstOrDefault(x => x.Tip == tip) ?? c.Set<CrmParam>().Add(new CrmParam { Tip = tip });
            p.Deger = deger;
            c.SaveChanges();
        }
    }
}
