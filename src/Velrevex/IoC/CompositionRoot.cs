using System;
using System.Collections.Generic;

namespace Velrevex.IoC
{
    /// <summary>A module binds services to the types that serve them.</summary>
    public abstract class Module
    {
        internal readonly Dictionary<Type, Type> Baglar = new Dictionary<Type, Type>();
        public abstract void Load();
        protected void Bind(Type servis, Type tip) => Baglar[servis] = tip;
    }

    /// <summary>The program's container: the start wires one module, the screens ask it for their types.</summary>
    public static class CompositionRoot
    {
        static Module module;

        public static void Wire(Module m)
        {
            m.Load();
            module = m;
        }

        public static Type Get(Type servis) =>
            module != null && module.Baglar.TryGetValue(servis, out var tip) ? tip : null;
    }
}
