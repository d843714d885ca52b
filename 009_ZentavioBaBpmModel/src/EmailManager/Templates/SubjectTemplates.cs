namespace Zentavio.Ba.Bpm.Model.EmailManager.Templates
{
    /// <summary>
    /// Marks the assembly holding the e-mail subject resources
    /// "Zentavio.Ba.Bpm.Model.EmailManager.Templates.SubjectTemplates" (SubjectTemplates.resx), one
    /// string per template name.
    /// </summary>
    public class SubjectTemplates
    {
    }
}
