// Stand-in for Ralbevel.Common.CSharpGenerator of the vendor library: builds C# source text
// line by line (usings, namespace, class, methods, if blocks, loops, statements).
using System;
using System.Text;

namespace Ralbevel.Common
{
    public class CSharpGenerator
    {
        /// <summary>Indentation of a statement, in tabs.</summary>
        public enum IndentLevel
        {
            Deep = 3,
            Deeper = 4,
            Deepest = 5,
            threeTabs = 3,
            fourTabs = 4,
            fiveTabs = 5
        }

        public enum LoopType
        {
            For,
            FOR = For
        }

        private const int NamespaceIndent = 0;
        private const int ClassIndent = 1;
        private const int MethodIndent = 2;

        private readonly StringBuilder code = new StringBuilder();

        /// <summary>The source built so far.</summary>
        public string Code
        {
            get { return code.ToString(); }
        }

        public void AddUsingStatement(string namespaceName)
        {
            AppendLine(NamespaceIndent, "using " + namespaceName + ";");
        }

        public void AddNewLine()
        {
            code.AppendLine();
        }

        public void StartNamespace(string namespaceName)
        {
            AppendLine(NamespaceIndent, "namespace " + namespaceName);
            AppendLine(NamespaceIndent, "{");
        }

        public void EndNamespace(string comment)
        {
            CloseBlock(NamespaceIndent, comment);
        }

        /// <summary>declaration is the full class header, e.g. "public class X".</summary>
        public void StartClass(string declaration)
        {
            AppendLine(ClassIndent, declaration);
            AppendLine(ClassIndent, "{");
        }

        public void EndClass(string comment)
        {
            CloseBlock(ClassIndent, comment);
        }

        /// <summary>signature is the full method header, e.g. "public int F(object o)".</summary>
        public void StartMethod(string signature)
        {
            AppendLine(MethodIndent, signature);
            AppendLine(MethodIndent, "{");
        }

        public void EndMethod(string comment)
        {
            CloseBlock(MethodIndent, comment);
        }

        public void AddCodeStatement(string statement, IndentLevel indent)
        {
            AppendLine((int)indent, statement);
        }

        public void StartIf(string condition, IndentLevel indent)
        {
            AppendLine((int)indent, "if (" + condition + ")");
            AppendLine((int)indent, "{");
        }

        public void EndIf(string comment, IndentLevel indent)
        {
            CloseBlock((int)indent, comment);
        }

        /// <summary>header is the loop's control part, e.g. "i=0; i &lt; n; i++" for a for loop.</summary>
        public void StartLoop(LoopType loopType, string header, IndentLevel indent)
        {
            switch (loopType)
            {
                case LoopType.For:
                    AppendLine((int)indent, "for (" + header + ")");
                    break;
                default:
                    throw new ArgumentOutOfRangeException("loopType");
            }
            AppendLine((int)indent, "{");
        }

        public void EndLoop(string comment, IndentLevel indent)
        {
            CloseBlock((int)indent, comment);
        }

        private void CloseBlock(int indent, string comment)
        {
            AppendLine(indent, string.IsNullOrEmpty(comment) ? "}" : "} // " + comment);
        }

        private void AppendLine(int indent, string text)
        {
            code.Append('\t', indent).AppendLine(text);
        }
    }
}
