/*
 * Exposes the GoogleOzelGun table as a typed set served by the context's own Set override.
 */
using System.Data.Entity;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Context
{
    public partial class VelrevexContext
    {
        public DbSet<GoogleOzelGun> GoogleOzelGun => Set<GoogleOzelGun>();
    }
}
