/*
 * Builds the C# source of a job-scoring class from a predictive model entity and compiles it into
 * an assembly. GenerateAndCompileAssembly turns the model's score rules into one return expression
 * for the generated DetermineScoreForJob. It turns the model's variable weights into
 * GetWeightageForVariable, which has one branch per weight entry: the branch finds the variable's
 * value in a two-dimensional object array, compares it, and returns the entry's weight. The two
 * type helpers map numeric data-type codes to the declarations and conversions written into that
 * code. GetSPPSystemType supplies a type for weight entries whose type is Unhandled, and that type
 * is written back onto the entity.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Reflection;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml.Serialization;
using Ralbevel;
using Ralbevel.Spp;
using SPPBusinessProcess;
using Newtonsoft.Json;

namespace Ralbevel.Common
{
    /// <summary>
    /// This class is used for holding predictive model Helpers methods
    /// </summary>
    public class PredictiveModelHelper
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PredictiveModelHelper()
        { }

        /// <summary>
        /// Writes the class statement by statement through CSharpGenerator, so the order of the
        /// Start and End calls below is the nesting of the emitted text, and each Start needs its
        /// matching End. Returns whatever CompileHelper.Compile returns for that text. Weight
        /// entries of the passed entity can be modified along the way.
        /// </summary>
        public static Assembly GenerateAndCompileAssembly(PredictiveModelEntity pwentity, string outputAssemblyFileName)
        {
            // Handed by ref to Compile at the end; this method does not read it afterwards.
            List<ErrorInfo> compileErrors = null;
            CSharpGenerator code = new CSharpGenerator();
            //generates the desired code text for the perticular perdictive model
            code.AddUsingStatement("System");
            code.AddUsingStatement("System.Collections.Generic");
            code.AddUsingStatement("System.Text");

            code.AddNewLine();
            code.StartNamespace("Ralbevel");

            code.StartClass("public class PredictiveModelManager");
            // Adding attribute for isVarNotFoundError
            code.AddCodeStatement("private bool isVarNotFoundError = false;", CSharpGenerator.IndentLevel.threeTabs);

            // The generated class exposes this method as its entry point: it takes the variable
            // array as an object and returns an int score.
            code.StartMethod("public int DetermineScoreForJob(object JobVariables)");

            // The try block is opened as plain text, and its closing brace travels inside the
            // catch text written further down, so those two strings must stay paired.
            code.AddCodeStatement("try{", CSharpGenerator.IndentLevel.threeTabs);

            code.StartIf("JobVariables != null", CSharpGenerator.IndentLevel.threeTabs);

            // The generated code casts the argument to object[,]. An argument of another shape
            // throws InvalidCastException, which the generated catch turns into 0 while
            // isVarNotFoundError is still false.
            code.AddCodeStatement("object[,] objVar1 = (object[,])" + "JobVariables;", CSharpGenerator.IndentLevel.fourTabs);
            code.AddNewLine();
            // Collects the score expression by joining the criteria in list order, with no
            // precedence or bracket checks. For example, ("(", variable A, "", "+"), ("", literal
            // 2, ")", "*") and ("", literal 3, "", "") give "( GetWeightageForVariable(<A
            // literal>,objVar1)+2)*3".
            string strReturn = string.Empty;

            foreach (Criterion crit in pwentity.ScoreRules.Criterion)
            {
                // A null StartParenthesis passes this check, but concatenating null appends
                // nothing.
                if (crit.StartParenthesis != string.Empty)
                {
                    strReturn += crit.StartParenthesis;
                }
                // Re-emitting the parsed decimal with the invariant culture puts a normalised
                // number into the source; for example, "1e2" is written as 100.
                if (crit.IsLiteral)
                {
                    // A literal is a number; any other text throws FormatException and builds nothing.
                    strReturn += decimal.Parse(crit.Value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // The criterion value goes through SkinHelper.ToStringLiteral and becomes the
                    // first argument. At run time, the generated GetWeightageForVariable matches
                    // it against each weight entry's VariableID.
                    strReturn += " GetWeightageForVariable(" + SkinHelper.ToStringLiteral(crit.Value) + ",objVar1)";

                }
                if (crit.EndParenthesis != string.Empty)
                {
                    strReturn += crit.EndParenthesis;
                }
                if (crit.Operator != string.Empty)
                {
                    strReturn += crit.Operator;
                }
            }
            // Emitted inside the null check, so a null argument skips it and falls through to the
            // final return 0.
            code.AddCodeStatement("return " + strReturn + ";", CSharpGenerator.IndentLevel.threeTabs);

            code.EndIf("not null", CSharpGenerator.IndentLevel.threeTabs);
            // Any exception inside the try lands here. Only the not-found flag makes it rethrow;
            // conversion or cast failures yield 0.
            code.AddCodeStatement("}catch(Exception e){string message = e.Message;", CSharpGenerator.IndentLevel.threeTabs);
            //if variable not found, throw the error
            code.StartIf("isVarNotFoundError", CSharpGenerator.IndentLevel.threeTabs);
            // isVarNotFoundError is an instance field, and the generated code never sets it back
            // to false. After one not-found error, any later failure on the same instance is also
            // rethrown.
            code.AddCodeStatement("throw e;", CSharpGenerator.IndentLevel.fourTabs);
            code.EndIf("variable not found", CSharpGenerator.IndentLevel.threeTabs);

            code.AddCodeStatement("return 0;}", CSharpGenerator.IndentLevel.threeTabs);

            // Reached when JobVariables is null.
            code.AddCodeStatement("return 0;", CSharpGenerator.IndentLevel.threeTabs);
            code.EndMethod("DetermineScoreForJob");

            //Generate the GetWeightageForVariable method.
            code.StartMethod("private int GetWeightageForVariable(string VariableID, object[,]" + " objVar)");
            // The generated k, Weightage and bFound are shared by every branch below. Weightage is
            // never assigned again, so the fallthrough return yields 0.
            code.AddCodeStatement("int k = 0;", CSharpGenerator.IndentLevel.fourTabs);

            code.AddNewLine();
            code.AddCodeStatement("int Weightage = 0;", CSharpGenerator.IndentLevel.fourTabs);

            code.AddNewLine();
            code.AddCodeStatement("bool bFound = false;", CSharpGenerator.IndentLevel.fourTabs);

            code.AddNewLine();
            // Each weight entry becomes its own if block on VariableID. Several entries may share
            // an ID, for example Age with ">= 0 && < 30" weighting 5 and Age ">= 30" weighting 10.
            // They are tried in list order, and the first one whose condition holds returns its
            // weight.
            foreach (ProcessVariableWeight pvw in pwentity.VariableWeights)
            {
                code.StartIf("VariableID == \"" + pvw.VariableID + "\"", CSharpGenerator.IndentLevel.fourTabs);

                string strCodeLevel = string.Empty;
                
                code.AddCodeStatement("bFound = false;", CSharpGenerator.IndentLevel.fourTabs);

                // Only entries still marked Unhandled are resolved by name, and the result is
                // stored back on the entity.
                if (pvw.VariableType == (short)SPPSystemVariable.eDataType.Unhandled)
                {
                    pvw.VariableType = GetSPPSystemType(pvw.VariableID);
                }

                // Appending the hyphen-free GUID gives each entry its own local name, such as Age_
                // followed by 32 hex digits.
                string strVarName = pvw.VariableID + "_" + Guid.NewGuid().ToString().Replace("-", "");
                // The declared type comes from GetCodeBasedonSPPType, and this chain picks the
                // initial value. That value is what the comparison sees when the variable is
                // present but its value cell is null.
                if (pvw.VariableType == ((short)ProcessDataType.eType.DateTime))
                {
                    code.AddCodeStatement(GetCodeBasedonSPPType(pvw.VariableType) + " " + strVarName + " = DateTime.Now;", CSharpGenerator.IndentLevel.fourTabs);
                }
                else if (pvw.VariableType == ((short)ProcessDataType.eType.YesNo))
                {
                    code.AddCodeStatement(GetCodeBasedonSPPType(pvw.VariableType) + " " + strVarName + " = false;", CSharpGenerator.IndentLevel.fourTabs);
                }

                else if (pvw.VariableType == ((short)ProcessDataType.eType.SingleLineOfText)
                    || pvw.VariableType == ((short)ProcessDataType.eType.List)
                    || pvw.VariableType == ((short)ProcessDataType.eType.MultipleLinesOfText)
                    || pvw.VariableType == ((short)ProcessDataType.eType.Choice))
                {
                    code.AddCodeStatement(GetCodeBasedonSPPType(pvw.VariableType) + " " + strVarName + " = string.Empty;", CSharpGenerator.IndentLevel.fourTabs);
                }
                else if (pvw.VariableType == ((short)ProcessDataType.eType.Date))
                {

                    code.AddCodeStatement(GetCodeBasedonSPPType(pvw.VariableType) + " " + strVarName + " = null;", CSharpGenerator.IndentLevel.fourTabs);
                }
                else
                {
                    code.AddCodeStatement(GetCodeBasedonSPPType(pvw.VariableType) + " " + strVarName + " = 0;", CSharpGenerator.IndentLevel.fourTabs);
                }
                code.AddNewLine();

                // Walks every column of the array. Row 0 of a column holds the variable ID and row
                // 2 holds its value; row 1 is not read here.
                code.StartLoop(CSharpGenerator.LoopType.FOR, "k=0; k <= objVar.GetUpperBound(1); k++", CSharpGenerator.IndentLevel.fourTabs);

                // The generated code calls ToString on the ID cell, so a null ID throws
                // NullReferenceException. The catch in DetermineScoreForJob returns 0 in that
                // case.
                code.StartIf("objVar[0,k].ToString() == \"" + pvw.VariableID + "\"", CSharpGenerator.IndentLevel.fiveTabs);

                // bFound is set before the null-value check. A matching column with a null value
                // therefore counts as found, and the loop goes on to later columns because break
                // is only emitted inside that check.
                code.AddCodeStatement("bFound = true;", CSharpGenerator.IndentLevel.fourTabs);

                code.StartIf("objVar[2,k] != null", CSharpGenerator.IndentLevel.fiveTabs);
                if (pvw.VariableType == ((short)ProcessDataType.eType.Date))
                {
                    code.AddCodeStatement(strVarName + " = (DateTime)objVar[2,k];", CSharpGenerator.IndentLevel.fiveTabs);
                }
                else if (pvw.VariableType == ((short)ProcessDataType.eType.DateTime))
                {
                    // DateTime values pass through GetDateValueFromVariableValue, which drops the
                    // time of day. Date values are cast directly.
                    code.AddCodeStatement(strVarName + " = GetDateValueFromVariableValue(objVar[2,k]);", CSharpGenerator.IndentLevel.fiveTabs);
                }
                else
                {
                    // The converter text is placed right before the parenthesised cell, so either
                    // a Convert method name or a cast string forms valid code.
                    code.AddCodeStatement(strVarName + " =  " + GetConvertCodeBasedonSPPType(pvw.VariableType) + "(objVar[2,k]);", CSharpGenerator.IndentLevel.fiveTabs);
                }
                code.AddCodeStatement("break;", CSharpGenerator.IndentLevel.fiveTabs);
                code.EndIf("Check id [2,k] is Null", CSharpGenerator.IndentLevel.fiveTabs);
                code.EndIf("objvar", CSharpGenerator.IndentLevel.fiveTabs);

                code.EndLoop("For k", CSharpGenerator.IndentLevel.fourTabs);

                // Escapes the display name for use inside a string literal, and treats null as
                // empty. For example, the name Say "hi" is written as Say \"hi\".
                string strDisplayName = (pvw.DisplayName ?? string.Empty).Replace(@"\", @"\\").Replace(@"""", @"\""").Replace("\r", @"\r").Replace("\n", @"\n");
                // The flag is set before throwing so that DetermineScoreForJob's catch rethrows
                // this error instead of returning 0.
                code.AddCodeStatement("if (!bFound) { Exception e = new Exception(\"Variable " + strDisplayName + " was not found.\");isVarNotFoundError=true; throw e; }", CSharpGenerator.IndentLevel.fourTabs);

                // The right-hand side of the comparison is built from Value's text, in a form that
                // depends on the variable type.
                string strValue1 = pvw.Value.ToString();
                if (pvw.VariableType == (short)ProcessDataType.eType.DateTime)
                {
                    // Date and DateTime limits become DateTime.Parse calls, evaluated when the
                    // generated code runs. An empty Date value compares against null instead.
                    strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator + " " + "DateTime.Parse(" + "\"" + strValue1 + "\"" + ")";
                }
                else if (pvw.VariableType == ((short)ProcessDataType.eType.Date))
                {
                    if (String.IsNullOrEmpty(strValue1))
                    {
                        strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator + " " + "null";
                    }
                    else
                    {
                        strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator + " " + "DateTime.Parse(" + "\"" + strValue1 + "\"" + ")";
                    }
                }
                else if (pvw.VariableType == (short)ProcessDataType.eType.SingleLineOfText || pvw.VariableType == ((short)ProcessDataType.eType.List) || pvw.VariableType == (short)ProcessDataType.eType.MultipleLinesOfText
                        || pvw.VariableType == (short)ProcessDataType.eType.Choice)
                {
                    string strTemp = strValue1.Replace(@"\", @"\\");
                    strTemp = strTemp.Replace(@"""", @"\""");
                    // Both sides are lowercased, so text comparisons ignore case. For example, the
                    // value O"Brien is written as "o\"brien".
                    strCodeLevel = strCodeLevel + " " + strVarName + "." + "ToLower()" + " " + pvw.Operator + " " + "\"" + strTemp.ToLower() + "\"";
                }
                else if (pvw.VariableType == (short)ProcessDataType.eType.YesNo)
                {
                    // Lowercasing turns the text True into the C# keyword true.
                    strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator + " " + strValue1.ToLower();
                }
                else if (pvw.VariableType == (short)ProcessDataType.eType.Number || pvw.VariableType == (short)ProcessDataType.eType.Currency)
                {
                    // The m suffix makes the limit a decimal literal, so the comparison compiles
                    // against a decimal local. For example, Operator >= with Value 10 gives "X >=
                    // 10m".
                    strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator + " " + strValue1 + "m";
                }
                else if (pvw.VariableType == (short)ProcessDataType.eType.Float)
                {
                    // The F suffix makes the limit a float literal.
                    strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator + " " + strValue1 + "F";
                }
                else
                {
                    strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator + " " + strValue1;
                }
                //For includes upper value and lower value
                if (pvw.HasUpperLimit == true)
                {
                    strValue1 = pvw.Value1.ToString();
                    strCodeLevel = strCodeLevel + " " + "&&" + " ";
                    if (pvw.VariableType == ((short)ProcessDataType.eType.DateTime))
                    {
                        strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator1 + " " + "DateTime.Parse(" + "\"" + strValue1 + "\"" + ")";
                    }
                    else if (pvw.VariableType == ((short)ProcessDataType.eType.Date))
                    {
                        if (String.IsNullOrEmpty(strValue1))
                        {
                            strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator1 + " " + "null";
                        }
                        else
                        {
                            strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator1 + " " + "DateTime.Parse(" + "\"" + strValue1 + "\"" + ")";
                        }
                    }
                    else if (pvw.VariableType == (short)ProcessDataType.eType.SingleLineOfText || pvw.VariableType == ((short)ProcessDataType.eType.List) || pvw.VariableType == (short)ProcessDataType.eType.MultipleLinesOfText
                        || pvw.VariableType == (short)ProcessDataType.eType.Choice)
                    {
                        string strTemp = strValue1.Replace(@"\", @"\\");
                        strTemp = strTemp.Replace(@"""", @"\""");
                        strCodeLevel = strCodeLevel + " " + strVarName + ".ToLower() " + pvw.Operator1 + " \"" + strTemp.ToLower() + "\"";
                    }
                    else if (pvw.VariableType == (short)ProcessDataType.eType.YesNo)
                    {
                        strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator1 + " " + strValue1.ToLower();
                    }
                    else if (pvw.VariableType == (short)ProcessDataType.eType.Number || pvw.VariableType == ((short)ProcessDataType.eType.Currency))
                    {
                        strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator1 + " " + strValue1 + "m";
                    }
                    else if (pvw.VariableType == (short)ProcessDataType.eType.Float)
                    {
                        strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator1 + " " + strValue1 + "F";
                    }
                    else
                    {
                        strCodeLevel = strCodeLevel + " " + strVarName + " " + pvw.Operator1 + " " + strValue1;
                    }
                }
                // The whole condition is wrapped in parentheses before it is passed to StartIf.
                strCodeLevel = "(" + strCodeLevel + ") ";
                code.StartIf(strCodeLevel, CSharpGenerator.IndentLevel.fourTabs);
                code.AddNewLine();
                // The weight is written as a literal return inside the condition block.
                code.AddCodeStatement("return " + pvw.Weight.ToString() + ";", CSharpGenerator.IndentLevel.fiveTabs);
                code.EndIf("", CSharpGenerator.IndentLevel.fourTabs);

                code.EndIf("End VariableID If", CSharpGenerator.IndentLevel.fourTabs);
            }
            // Reached when no entry's ID equals VariableID, or when entries matched but none of
            // their conditions held.
            code.AddCodeStatement("return Weightage;", CSharpGenerator.IndentLevel.threeTabs);

            code.EndMethod("GetWeightageForVariable");
            
            // Adding the method to convert the object to date value
            code.StartMethod("private DateTime GetDateValueFromVariableValue(object variableValue)");
            // Rebuilding the value from year, month and day drops the time, so 14:30 on a given
            // day becomes midnight of that day.
            code.AddCodeStatement("DateTime dateValue = Convert.ToDateTime(variableValue);", CSharpGenerator.IndentLevel.fourTabs);
            code.AddCodeStatement("dateValue = new DateTime(dateValue.Year, dateValue.Month, dateValue.Day);", CSharpGenerator.IndentLevel.fourTabs);
            code.AddCodeStatement("return dateValue;", CSharpGenerator.IndentLevel.fourTabs);
            code.EndMethod("GetDateValueFromVariableValue");

            code.EndClass("PredictiveModelManager");

            code.EndNamespace("Ralbevel");

            //Compile the C# code in to Assembly
            CompileHelper compiler = new CompileHelper(TargetFramework.NET_4_0);
            // Compiles the generated text for the .NET 4.0 target and returns the assembly
            // produced by CompileHelper.
            return compiler.Compile(code.Code, ref compileErrors, outputAssemblyFileName);
        }

        /// <summary>
        /// Gets equavilent code type for the given SPP variable.
        /// </summary>
        private static string GetCodeBasedonSPPType(short type)
        {
            string codeType = string.Empty;
            // Switches on the decimal text of the code. Codes 6 and 14 share decimal, and any code
            // not listed declares a string.
            switch (type.ToString())
            {
                case "2":
                    codeType = "short";
                    break;
                case "3":
                    codeType = "int";
                    break;
                case "11":
                    codeType = "bool";
                    break;
                case "6":
                case "14":
                    codeType = "decimal";
                    break;
                case "4":
                    codeType = "float";
                    break;
                case "5":
                    codeType = "double";
                    break;
                case "7":
                    codeType = "DateTime";
                    break;
                case "17":
                    codeType = "byte";
                    break;
                case "32763":
                    codeType = "DateTime?";
                    break;


                default:
                    codeType = "string";
                    break;
            }
            return codeType;
        }

        /// <summary>
        /// Returns the conversion text written before each value cell. It must stay in step with
        /// GetCodeBasedonSPPType; for example, code 3 declares int and converts with
        /// Convert.ToInt32.
        /// </summary>
        private static string GetConvertCodeBasedonSPPType(short type)
        {
            string codeType = string.Empty;
            switch (type.ToString())
            {
                case "2":
                    codeType = "Convert.ToInt16";
                    break;
                case "3":
                    codeType = "Convert.ToInt32";
                    break;
                case "11":
                    codeType = "Convert.ToBoolean";
                    break;
                case "6":
                case "14":
                    codeType = "Convert.ToDecimal";
                    break;
                case "4":
                    codeType = "Convert.ToSingle";
                    break;
                case "5":
                    codeType = "Convert.ToDouble";
                    break;
                case "7":
                    codeType = "Convert.ToDateTime";
                    break;
                case "17":
                    codeType = "Convert.ToByte";
                    break;
                case "32763":
                    // This case yields a cast rather than a method name, and it pairs with the
                    // DateTime? declaration for the same code.
                    codeType = "(DateTime?)";
                    break;

                default:
                    // Unlisted codes convert with Convert.ToString, matching the string
                    // declaration chosen for them above.
                    codeType = "Convert.ToString";
                    break;
            }
            return codeType;
        }

        /// <summary>
        /// Used by GenerateAndCompileAssembly for weight entries typed Unhandled. It gives four
        /// known system variable names a numeric type; every other name, including null, gets TEXT.
        /// </summary>
        public static short GetSPPSystemType(string systemVariableName)
        {
            short Type = (short)SPPSystemVariable.eDataType.TEXT;
            switch (systemVariableName)
            {
                case "SPP_JOB_STATE_PERCENTAGE":
                    Type = (short)SPPSystemVariable.eDataType.DECIMAL;
                    break;
                case "SPP_EPC":
                    Type = (short)SPPSystemVariable.eDataType.DECIMAL;
                    break;
                case "JOB_SCORE":
                    Type = (short)SPPSystemVariable.eDataType.INTEGER;
                    break;
                case "SPP_BUDGET":
                    Type = (short)SPPSystemVariable.eDataType.DOUBLE;
                    break;
                default:
                    Type = (short)SPPSystemVariable.eDataType.TEXT;
                    break;
            }
            return Type;
        }
    }
}
