using System;

namespace Ralbevel.Spp
{
    /// <summary>Identity of a solution security token.</summary>
    [Serializable]
    public class SolutionSecurityTokenIdentity
    {
    }

    /// <summary>A field placed in a column of a form section.</summary>
    [Serializable]
    public class SectionFieldEntity
    {
    }

    /// <summary>A widget that can be configured on the desktop.</summary>
    [Serializable]
    public class DesktopWidget
    {
    }
}
