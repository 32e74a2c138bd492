using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Interface
{
    /// <summary>A predefined query: the rows of one entity that a filter keeps, and the types whose saves refresh it.</summary>
    public interface IAsyaPredicate
    {
        Type GetTip();
        Type[] GetDinlenecekTipler();
        IList Oku();
    }

    public class AsyaPre<T> : IAsyaPredicate where T : class
    {
        readonly Func<Expression<Func<T, bool>>> filtre;
        readonly Type[] dinlenecek;

        /// <param name="filtre">Built at each read, so values such as the signed-in user are taken then.</param>
        public AsyaPre(Func<Expression<Func<T, bool>>> filtre, params Type[] dinlenecek)
        {
            this.filtre = filtre;
            this.dinlenecek = new[] { typeof(T) }.Concat(dinlenecek).ToArray();
        }

        public Type GetTip() => typeof(T);
        public Type[] GetDinlenecekTipler() => dinlenecek;
        public IList Oku() => Data.ReadSrv(filtre());
    }

    /// <summary>A home-page widget: a predefined query shown in a small grid.</summary>
    public class AsyaWidget
    {
        public string Adi;
        public string PreAdi;
    }

    /// <summary>The module's predefined queries, named SQL texts, chart choices per model, and home widgets.</summary>
    public static class AsyaSqller
    {
        public static Dictionary<Type, List<string>> ModelOlasiGrafikler;
        public static Dictionary<string, string> staticsqller;
        public static Dictionary<string, IAsyaPredicate> staticpreler;
        public static List<AsyaWidget> Widgetlar;

        public static IAsyaPredicate GetAsyaPre(string adi) => staticpreler[adi];

        public static Dictionary<Type, List<string>> CreateModelOlasiGrafiklerCrm() => new Dictionary<Type, List<string>>();

        public static Dictionary<string, string> CreateSqllerCrm() => new Dictionary<string, string>();

        public static Dictionary<string, IAsyaPredicate> CreateprelerCrm() => new Dictionary<string, IAsyaPredicate>
        {
            ["OperasyonListesi"] = new AsyaPre<Operasyon>(() => x => !x.Silinmis, typeof(OperasyonTarih)),
            ["OperasyonListesiKullaniciFiltreli"] = new AsyaPre<Operasyon>(() => { int k = OnburoParams.KullaniciId; return x => !x.Silinmis && x.KullaniciId == k; }, typeof(OperasyonTarih)),
            ["BakimMakinaListesi"] = new AsyaPre<BakimMakina>(() => x => !x.Silinmis, typeof(BakimMakinaEk)),
        };

        public static List<AsyaWidget> CreateWidgetlarCrm() => new List<AsyaWidget>
        {
            new AsyaWidget { Adi = "Operasyonlar", PreAdi = "OperasyonListesi" },
            new AsyaWidget { Adi = "Bakım Fişleri", PreAdi = "BakimMakinaListesi" },
        };
    }
}
