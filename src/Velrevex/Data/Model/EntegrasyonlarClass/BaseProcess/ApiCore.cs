using System;
using System.Configuration;
using RestSharp;

namespace Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess
{
    /// <summary>
    /// Calls to outside web APIs over RestSharp. The code's URLs are kept; App.config names the base address each
    /// API is reached at (GoogleApiAdres for www.googleapis.com, overridden by VELREVEX_GOOGLEAPI), here a local stand-in.
    /// </summary>
    public class ApiCore
    {
        const string GoogleApi = "https://www.googleapis.com";

        public IRestResponse Get(string url)
        {
            var adres = Environment.GetEnvironmentVariable("VELREVEX_GOOGLEAPI") ?? ConfigurationManager.AppSettings["GoogleApiAdres"];
            if (!string.IsNullOrEmpty(adres) && url.StartsWith(GoogleApi)) url = adres.TrimEnd('/') + url.Substring(GoogleApi.Length);
            var yol = url.IndexOf('/', url.IndexOf("://") + 3);
            return new RestClient(url.Substring(0, yol)).Execute(new RestRequest(url.Substring(yol), Method.GET));
        }
    }
}
