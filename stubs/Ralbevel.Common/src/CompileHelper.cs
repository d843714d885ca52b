// Stand-in for Ralbevel.Common.CompileHelper, ErrorInfo and TargetFramework of the vendor
// library: compiles C# source into an assembly with the framework's CodeDom C# compiler.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.CSharp;

namespace Ralbevel.Common
{
    /// <summary>The framework the generated code is compiled for.</summary>
    public enum TargetFramework
    {
        NET_4_0 = 0
    }

    /// <summary>One compiler error.</summary>
    [Serializable]
    public class ErrorInfo
    {
        public int Line { get; set; }
        public int Column { get; set; }
        public string ErrorNumber { get; set; }
        public string ErrorText { get; set; }

        public override string ToString()
        {
            return "(" + Line + "," + Column + ") " + ErrorNumber + ": " + ErrorText;
        }
    }

    public class CompileHelper
    {
        private readonly TargetFramework targetFramework;

        public CompileHelper(TargetFramework targetFramework)
        {
            this.targetFramework = targetFramework;
        }

        /// <summary>
        /// Compiles source against System.dll into outputAssemblyFileName (in memory when it is
        /// null or empty) and returns the loaded assembly. On compile errors it returns null and
        /// errors holds them; otherwise errors is an empty list.
        /// </summary>
        public Assembly Compile(string source, ref List<ErrorInfo> errors, string outputAssemblyFileName)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            options.Add("CompilerVersion", CompilerVersion(targetFramework));

            using (CSharpCodeProvider provider = new CSharpCodeProvider(options))
            {
                CompilerParameters parameters = new CompilerParameters();
                parameters.ReferencedAssemblies.Add("System.dll");
                parameters.GenerateExecutable = false;
                if (string.IsNullOrEmpty(outputAssemblyFileName))
                {
                    parameters.GenerateInMemory = true;
                }
                else
                {
                    parameters.GenerateInMemory = false;
                    parameters.OutputAssembly = outputAssemblyFileName;
                }

                CompilerResults results = provider.CompileAssemblyFromSource(parameters, source);

                errors = new List<ErrorInfo>();
                foreach (CompilerError error in results.Errors)
                {
                    if (error.IsWarning)
                        continue;
                    errors.Add(new ErrorInfo { Line = error.Line, Column = error.Column, ErrorNumber = error.ErrorNumber, ErrorText = error.ErrorText });
                }
                if (errors.Count > 0)
                {
                    return null;
                }
                return results.CompiledAssembly;
            }
        }

        private static string CompilerVersion(TargetFramework framework)
        {
            switch (framework)
            {
                case TargetFramework.NET_4_0:
                    return "v4.0";
                default:
                    throw new ArgumentOutOfRangeException("framework");
            }
        }
    }
}
