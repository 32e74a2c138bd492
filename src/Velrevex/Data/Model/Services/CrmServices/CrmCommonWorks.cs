/*
 * Holds a DbContext and hands it to each guest-relations service it builds.
 */
using System.Data.Entity;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>The guest-relations services on one context.</summary>
    public partial class CrmCommonWorks
    {
        readonly DbContext context;

        public CrmCommonWorks(DbContext context) { this.context = context; }

        /// <summary>
        /// Each property read creates a new service and nothing is cached, so two reads of one
        /// property return different instances.
        /// </summary>
        public CrmAlacarteService CrmAlacarteService => new CrmAlacarteService(context);
        public AnketService AnketService => new AnketService(context);
        public CrmSaglikService CrmSaglikService => new CrmSaglikService(context);
        public CrmYorumAnaService CrmYorumAnaService => new CrmYorumAnaService(context);
        public CrmReklamasyonService CrmReklamasyonService => new CrmReklamasyonService(context);
    }
}
