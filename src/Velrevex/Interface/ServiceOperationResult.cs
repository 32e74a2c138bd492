using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Interface
{
    /// <summary>
    /// What a service call gives back: whether it succeeded, the messages for the user (errors, or warnings on a
    /// success), and the data it produced.
    /// </summary>
    public class ServiceOperationResult<T>
    {
        readonly T data;
        readonly List<string> mesajlar;

        /// <param name="durum">true when the operation succeeded.</param>
        /// <param name="uyariVar">true when a successful result still carries messages to show (they are in the messages).</param>
        /// <param name="data">the produced data (may be null).</param>
        /// <param name="mesajlar">messages for the user, one a line.</param>
        /// <param name="hata">the exception that made it fail, if any; its message joins the messages.</param>
        public ServiceOperationResult(bool durum, bool uyariVar, T data, IEnumerable<string> mesajlar, Exception hata)
        {
            OperationResultStatus = durum;
            this.data = data;
            this.mesajlar = (mesajlar ?? Enumerable.Empty<string>()).Where(m => !string.IsNullOrWhiteSpace(m)).ToList();
            if (hata != null) this.mesajlar.Add(hata.Message);
        }

        public bool OperationResultStatus { get; }

        /// <summary>The messages one a line; "" when there are none.</summary>
        public string GetErrorMessagesRowsProp => string.Join(Environment.NewLine, mesajlar);

        public T GetData() => data;

        /// <summary>The data as the type the caller names (the kiosk reads a list result as <c>GetData&lt;List&lt;RestoranBolumMasaTanim&gt;&gt;()</c>).</summary>
        public TData GetData<TData>() => (TData)(object)data;

        /// <summary>Success with its data, and any messages still to show.</summary>
        public static ServiceOperationResult<T> Basarili(T data, params string[] mesajlar) =>
            new ServiceOperationResult<T>(true, mesajlar.Length > 0, data, mesajlar, null);

        /// <summary>Failure with the reasons, one a line (and the data as far as it got, if wanted).</summary>
        public static ServiceOperationResult<T> Basarisiz(IEnumerable<string> hatalar, T data = default(T)) =>
            new ServiceOperationResult<T>(false, false, data, hatalar, null);
    }
}
