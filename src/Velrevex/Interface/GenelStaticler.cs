/*
 * Holds program-wide static values and a message-box layer that works in the program's own button,
 * icon and result enums. MesajVer turns the button and icon enums into Windows Forms values
 * through Butonlar and Ikon, shows a DevExpress XtraMessageBox, and maps the Windows Forms result
 * back to DialogResultAsya. SoruSor builds its yes/no question on MesajVer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Velrevex.Interface
{
    /// <summary>
    /// Ok is an alias of OK with the same value, so Butonlar maps either one to
    /// MessageBoxButtons.OK.
    /// </summary>
    public enum AsyaMessageBoxButtons { OK, Ok = OK, YesNo, OKCancel, YesNoCancel }
    public enum AsyaMessageBoxIcon { None, Information, Question, Warning, Error, Asterisk }
    /// <summary>
    /// Evet is an alias of Yes, so a Yes that MesajVer returns also equals Evet.
    /// </summary>
    public enum DialogResultAsya { None, OK, Cancel, Yes, Evet = Yes, No }

    /// <summary>The main window as the rest of the program reaches it.</summary>
    public interface IRForm
    {
        void BasitAlert(string baslik, string metin);
    }

    /// <summary>Program-wide state shared by the main form and the screens.</summary>
    public static partial class GenelStaticler
    {
        public static int mainThreadId;
        public static readonly Dictionary<string, string> Assembly = new Dictionary<string, string>();
        public static string OtelKodu;
        public static Bitmap SolOkImg, SagOkImg, ExitImg;
        public static readonly object Lockobject = new object();
        public static bool UpdateKabulet;
        public static IRForm RForm;
        /// <summary>The day that marks a stay's current row (geceleme.gun) rather than one night of it.</summary>
        public static readonly DateTime NullDay = new DateTime(1900, 1, 1);

        public static class UserMessages
        {
            /// <summary>
            /// Example: MesajVer("x", YesNo, Question) shows Yes and No buttons with a question
            /// icon, and clicking Yes returns DialogResultAsya.Yes, which SoruSor turns into true.
            /// </summary>
            public static DialogResultAsya MesajVer(string mesaj, AsyaMessageBoxButtons butonlar = AsyaMessageBoxButtons.OK,
                AsyaMessageBoxIcon icon = AsyaMessageBoxIcon.Information, string baslik = "Velrevex")
            {
                var sonuc = DevExpress.XtraEditors.XtraMessageBox.Show(mesaj, baslik, Butonlar(butonlar), Ikon(icon));
                // Only Yes, No, Cancel and OK are translated; any other result, such as Abort,
                // Retry or Ignore, becomes None.
                switch (sonuc)
                {
                    case System.Windows.Forms.DialogResult.Yes: return DialogResultAsya.Yes;
                    case System.Windows.Forms.DialogResult.No: return DialogResultAsya.No;
                    case System.Windows.Forms.DialogResult.Cancel: return DialogResultAsya.Cancel;
                    case System.Windows.Forms.DialogResult.OK: return DialogResultAsya.OK;
                    default: return DialogResultAsya.None;
                }
            }

            /// <summary>A yes/no question; true when the answer is yes.</summary>
            public static bool SoruSor(string soru, string baslik = "Velrevex") =>
                MesajVer(soru, AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question, baslik) == DialogResultAsya.Yes;

            /// <summary>
            /// Anything other than YesNo, OKCancel or YesNoCancel gives the single OK button.
            /// </summary>
            static System.Windows.Forms.MessageBoxButtons Butonlar(AsyaMessageBoxButtons b) =>
                b == AsyaMessageBoxButtons.YesNo ? System.Windows.Forms.MessageBoxButtons.YesNo
                : b == AsyaMessageBoxButtons.OKCancel ? System.Windows.Forms.MessageBoxButtons.OKCancel
                : b == AsyaMessageBoxButtons.YesNoCancel ? System.Windows.Forms.MessageBoxButtons.YesNoCancel
                : System.Windows.Forms.MessageBoxButtons.OK;

            /// <summary>
            /// Information and Asterisk both fall through to MessageBoxIcon.Information.
            /// </summary>
            static System.Windows.Forms.MessageBoxIcon Ikon(AsyaMessageBoxIcon i) =>
                i == AsyaMessageBoxIcon.Question ? System.Windows.Forms.MessageBoxIcon.Question
                : i == AsyaMessageBoxIcon.Warning ? System.Windows.Forms.MessageBoxIcon.Warning
                : i == AsyaMessageBoxIcon.Error ? System.Windows.Forms.MessageBoxIcon.Error
                : i == AsyaMessageBoxIcon.None ? System.Windows.Forms.MessageBoxIcon.None
                : System.Windows.Forms.MessageBoxIcon.Information;
        }
    }
}
