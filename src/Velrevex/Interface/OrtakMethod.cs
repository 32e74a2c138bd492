namespace Velrevex.Interface
{
    /// <summary>Reads and calculations that several screens share.</summary>
    public static partial class OrtakMethod { }
}
