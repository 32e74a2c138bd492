using System;
using System.Collections.Generic;

namespace Velrevex.IoC
{
    /// <summary>A screen of the module's menu: its caption, its form, and for an edit screen the entity it edits.</summary>
    public class MenuEkrani
    {
        public string Baslik;
        public Type Form;
        public Type Entity;
    }

    /// <summary>
    /// The CRM module: each screen of its menu, and for each edited entity the screen that edits it
    /// (bound as entity type → form type, which is how a double click or <c>DetayFormAc</c> finds it).
    /// </summary>
    public class ApplicationModule : Module
    {
        public static readonly List<MenuEkrani> Menu = new List<MenuEkrani>();

        public override void Load()
        {
            Menu.Clear();
        }

        void Ekran(string baslik, Type form, Type entity = null)
        {
            Menu.Add(new MenuEkrani { Baslik = baslik, Form = form, Entity = entity });
            if (entity != null) Bind(entity, form);
        }
    }
}
