using System.Resources;

namespace Velrevex.Base.Properties
{
    /// <summary>The framework's shared images (arrows, exit, language flags); blank placeholders here.</summary>
    public static class Resources
    {
        public static ResourceManager ResourceManager { get; } =
            new ResourceManager("Velrevex.Base.Properties.Resources", typeof(Resources).Assembly);
    }
}
