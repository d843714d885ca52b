namespace Zentavio.Ba.Bpm.Shared.Exceptions
{
    /// <summary>
    /// Exception whose message is built from the name of an entity that is not supported.
    /// </summary>
    public class EntityNotSupportedException : DravotraException
    {
        public EntityNotSupportedException(string entityName) :
            base(string.Format("The '{0}' entity is not supported at this point.", entityName))
        {
        }
    }
}
