using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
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

        /// <summary>
        /// Runs on the control's own UI thread: the kiosk and another main window each run one of their own, and while a
        /// kiosk runs, the main window's thread waits on it.
        /// </summary>
        public static T Ui<T>(Control c, Func<T> is_) => (T)c.Invoke(is_);
        public static void Ui(Control c, Action is_) => c.Invoke(is_);

        /// <summary>Does <paramref name="is_"/> on the UI thread and returns the windows it opened.</summary>
        public static List<Form> Acilanlar(Action is_) => Ui(() =>
        {
            var once = Application.OpenForms.Cast<Form>().ToList();
            is_();
            return Application.OpenForms.Cast<Form>().Except(once).ToList();
        });

        /// <summary>Clicks the main menu's item of that caption and returns the window it opened.</summary>
        public static Form MenuTikla(string baslik) => Acilanlar(() =>
        {
            var strip = ((BaseAnaForm)ana).rsbAnaSayfa.Controls.OfType<MenuStrip>().First();
            strip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Text == baslik).PerformClick();
        }).Last();

        /// <summary>Clicks a button of the window's action strip (or any button by name) and returns a window it opened, if any.</summary>
        public static Form Tikla(Form form, string buton) => Acilanlar(() => Buton(form, buton).PerformClick()).LastOrDefault();

        static Button Buton(Form form, string ad) => Bul<Button>(form, "btn" + ad) ?? Bul<Button>(form, ad);

        /// <summary>
        /// Does <paramref name="is_"/> on the window's own UI thread without waiting for it (it opens a modal window, which
        /// holds it until closed) and returns the new window (of that name, if given) once it shows.
        /// </summary>
        public static Form Diyalog(Form form, Action is_, string acilan = null)
        {
            var once = Ui(form, () => Application.OpenForms.Cast<Form>().ToList());
            form.BeginInvoke(is_);
            return UiThread.Bekle(() => Ui(form, () => Application.OpenForms.Cast<Form>().Except(once).FirstOrDefault(f => (acilan == null || f.Name == acilan) && f.Visible)));
        }

        /// <summary>Clicks the button as <see cref="Tikla"/> does, without waiting for the modal window it opens; that window, once it shows.</summary>
        public static Form Diyalog(Form form, string buton, string acilan = null) => Diyalog(form, () => Buton(form, buton).PerformClick(), acilan);

        public static void Yaz(Form form, string editor, object deger) => Ui(() =>
        {
            var e = Bul<BaseEdit>(form, editor);
            e.EditValue = deger;
            e.DataBindings.Cast<Binding>().ToList().ForEach(b => b.WriteValue());
        });

        public static T Bul<T>(Control kok, string ad) where T : Control =>
            kok.Controls.Find(ad, true).OfType<T>().FirstOrDefault();

        /// <summary>The field of that name of the object, declared by its class or a class it derives from.</summary>
        public static T Alan<T>(object nesne, string ad)
        {
            for (var t = nesne.GetType(); t != null; t = t.BaseType)
                if (t.GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) is FieldInfo f) return (T)f.GetValue(nesne);
            return default(T);
        }

        /// <summary>A double click on the view's row, as the grid raises it; the windows it opened.</summary>
        public static List<Form> CiftTikla(ColumnView v, int satir) => Acilanlar(() =>
        {
            v.FocusedRowHandle = satir;
            typeof(BaseView).GetMethod("RaiseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, new object[] { EventArgs.Empty });
        });

        /// <summary>Closes the window on its own UI thread.</summary>
        public static void Kapat(Form f) => Ui(f, f.Close);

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
