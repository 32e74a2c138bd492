using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Interface
{
    /// <summary>The parameters a screen is opened with ("Mod", "Context", "Odaid" ...).</summary>
    public interface IAsyaParam
    {
        object GetParam(string ad);
        void PutParam(string ad, object deger);
        void PutParamOverWrite(string ad, object deger);
    }

    public class BasitParams : IAsyaParam
    {
        readonly Dictionary<string, object> degerler = new Dictionary<string, object>();

        public object GetParam(string ad) => degerler.TryGetValue(ad, out var d) ? d : null;
        /// <summary>Adds the parameter; one already there keeps its value.</summary>
        public void PutParam(string ad, object deger) { if (!degerler.ContainsKey(ad)) degerler[ad] = deger; }
        public void PutParamOverWrite(string ad, object deger) => degerler[ad] = deger;
        public bool CheckParamsIfExist(string ad) => degerler.ContainsKey(ad);
    }

    /// <summary>What an edit screen opens on: the model type, the record ids per type (none for a new record), and parameters.</summary>
    public class LinkIViewModel
    {
        public LinkIViewModel(Type viewType, Dictionary<Type, int> idler, IAsyaParam parametreler)
        {
            ViewType = viewType;
            this.idler = idler ?? new Dictionary<Type, int>();
            this.parametreler = parametreler ?? new BasitParams();
        }

        public Type ViewType { get; }
        public Dictionary<Type, int> idler { get; }
        public IAsyaParam parametreler { get; }

        /// <summary>The id of the record of <paramref name="tip"/>, 0 for a new record.</summary>
        public int IdVer(Type tip) => idler.TryGetValue(tip, out var id) ? id : idler.Values.FirstOrDefault();
    }

    /// <summary>An action on a model type: the screen interface asked for (IEdit opens its edit screen).</summary>
    public class DIsl
    {
        public DIsl(Type islem, Type model, IAsyaParam parametreler)
        {
            Islem = islem;
            Model = model;
            Parametreler = parametreler;
        }

        public Type Islem { get; }
        public Type Model { get; }
        public IAsyaParam Parametreler { get; }
    }

    public enum LinkVeriTipi { Liste, ManuelField, Predicate, AyniSayfaDaKalmaliForm }

    /// <summary>What a list grid shows (a predefined query, a table or a list) and what a double click does.</summary>
    public class LinkIlist
    {
        public object DataSource { get; set; }
        public DIsl defaultislem { get; set; }
        public string mergefield { get; set; }
        public LinkVeriTipi VeriTip { get; set; }
        public string CiktiTaslakKodu { get; set; }
        public bool CiftClickGizle { get; set; }
        public List<CikmayacakListe> cikmayacakListe { get; set; }
    }

    /// <summary>A screen interface or model that a list's row menu leaves out.</summary>
    public class CikmayacakListe
    {
        public Type CikmayacakInterface { get; set; }
        public Type CikmayacakModel { get; set; }
    }

    /// <summary>One record's change as a listening screen hears it: its copy before (null when new) and after.</summary>
    public class RamTekUpdate<T>
    {
        public T Eskiobj { get; set; }
        public T Yeniobj { get; set; }
    }

    /// <summary>A screen that listens to saves of the types it registered with <c>AsyaData.SetAction</c>.</summary>
    public interface IDataUpdateAlici
    {
        void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel;
        void RamTopluUpdateEt();
    }

    /// <summary>Screen actions, named by the interface a screen or action button stands for.</summary>
    public interface IEdit { }
    public interface IEkle { }
    /// <summary>A list screen; the menu may hand it a type and a parameter.</summary>
    public interface IAsyaListForm
    {
        string Gelentip { get; set; }
        string Gelenparam { get; set; }
        void Show();
    }
    /// <summary>An edit screen, which can hear saves as an <see cref="IDataUpdateAlici"/> (BaseTanimFormOzel's own handlers do nothing).</summary>
    public interface IEditForm : IDataUpdateAlici { }
    /// <summary>A screen kind, named by the screens that are of it.</summary>
    public interface IControlAsya { }
}
