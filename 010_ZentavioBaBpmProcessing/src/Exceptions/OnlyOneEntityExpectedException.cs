/*
 * Processing exception whose message names the entity type of which only one was expected.
 */
namespace Zentavio.Ba.Bpm.Processing.Exceptions
{
    public class OnlyOneEntityExpectedException : ProcessingException
    {
        public OnlyOneEntityExpectedException(string entityName)
            : base(string.Format("Only one '{0}' entity was expected.", entityName))
        { }
    }
}
