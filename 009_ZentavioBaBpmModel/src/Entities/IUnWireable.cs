namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;

    public delegate void UnWiringEventHandler(object sender, EventArgs e);

    /// <summary>
    /// An entity that tells its listeners (caches) before it is detached from its related rows.
    /// </summary>
    public interface IUnWireable
    {
        event UnWiringEventHandler UnWiring;

        void OnUnWiring(EventArgs e);
    }
}
