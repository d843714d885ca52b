namespace Ralbevel.Spp.BusinessLayer
{
    /// <summary>
    /// Kinds of resource the engine reports in a resource's Type (0 a worker, 3 a worker group).
    /// </summary>
    public enum ResourceType : short
    {
        Employee = 0,
        WorkerGroup = 3,
        ExternalResource = 6,
        Supplier = 7,
        Customer = 8
    }
}
