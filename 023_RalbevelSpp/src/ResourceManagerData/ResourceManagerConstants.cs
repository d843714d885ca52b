namespace Ralbevel.Spp.ResourceManagerData
{
	/// <summary>
	/// This class defines the different resource type that SPP handles
	/// If a new resource type is added in the SPP, this should also be updated
	/// accordingly.
	/// </summary>
    internal class ResourceManagerConstants
    {
        /// <summary>
        /// Type code that marks a resource as external; it is a short so it can be compared
        /// directly with the short type fields on the records in this namespace.
        /// </summary>
        public const short EXTERNAL_RESOURCE_TYPE = 32;
    }
}
