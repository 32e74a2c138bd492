using Velrevex.Data.Context;

namespace Velrevex.Interface
{
    /// <summary>The program's shared contexts.</summary>
    public static class Context
    {
        /// <summary>The in-memory cache's context, which ReadRam reads.</summary>
        public static VelrevexContext staticContext => Onbellek.Ram;
    }
}
