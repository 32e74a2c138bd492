namespace Velrevex.Crm
{
    /// <summary>The guest search over checked-in stays only (MusteriAra in its check-in mode), as the complaint screen uses it.</summary>
    public class MusteriAraCinCout : MusteriAra
    {
        public MusteriAraCinCout() : base(true) { }
    }
}
