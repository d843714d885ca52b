// Stands in for Unity Interception's call handler contract (ICallHandler and the pipeline
// delegates of Microsoft.Practices.Unity.InterceptionExtension): package not served.
namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// One step of the interception pipeline around a method call.
    /// </summary>
    public interface ICallHandler
    {
        /// <summary>Position of the handler in the pipeline, lowest first.</summary>
        int Order { get; set; }

        IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext);
    }

    /// <summary>Gives the next step of the pipeline (the next handler, or at the end the target call).</summary>
    public delegate InvokeHandlerDelegate GetNextHandlerDelegate();

    /// <summary>Runs one step of the pipeline.</summary>
    public delegate IMethodReturn InvokeHandlerDelegate(IMethodInvocation input, GetNextHandlerDelegate getNext);
}
