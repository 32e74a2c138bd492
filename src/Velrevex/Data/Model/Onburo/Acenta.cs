/*
 * An agency with its Geceleme rows, the inverse of Geceleme.Acenta.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Onburo
{
    public class Acenta : BaseModelTanim
    {
        public ICollection<Geceleme> Gecelemeler { get; set; } = new List<Geceleme>();
    }
}
