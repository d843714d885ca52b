namespace Ralbevel.Spp
{
  /// <summary>
  /// Base names of the resource files
  /// </summary>
  public class ResourceBaseNames
  {
    /// <summary>
    /// Base name of the server string resources
    /// </summary>
    public const string ServerResourcesBaseName = "Spp.Strings";
  }// ResourceBaseNames
}
