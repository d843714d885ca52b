/*
 * Builds C# source for a class named ProcessSkinManager and compiles it into an assembly through
 * CompileHelper. The generated DetermineSkinForJob method takes a job's variables and tests each
 * SkinEntity in array order, first against its optional active-date window and then against its
 * rule criteria. It returns the SkinID of the first skin that passes, or an empty string if none
 * passes. Criterion values become C# literals through ToStringLiteral, NumericLiteral and
 * BooleanLiteral. Variable type codes map to C# type names through GetCodeBasedonSPPType. Every
 * Start call on the generator is paired with a matching End call, so the emitted blocks stay
 * balanced.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml.Schema;
using Ralbevel.Common;
using Ralbevel.Spp;

namespace Ralbevel.Common
{
    public class SkinHelper
    {
        
        public static Assembly GenerateAndCompileAssembly(SkinEntity[] skns, string outputAssemblyFileName)
        {
            // Passed by reference to CompileHelper.Compile together with the generated code text.
            List<ErrorInfo> errors = null;
		          
            CSharpGenerator csGenerator = new CSharpGenerator();
            TargetFramework targetFramework = new TargetFramework();
            csGenerator.AddUsingStatement("System");
            csGenerator.AddUsingStatement("System.Collections.Generic");
            csGenerator.AddUsingStatement("System.Text");
            csGenerator.AddNewLine();
            csGenerator.StartNamespace("Ralbevel");

            csGenerator.StartClass("public class ProcessSkinManager");

            csGenerator.StartMethod("public string DetermineSkinForJob(object JobInitVariables)");

            // The whole skin search sits inside this null check, so a null argument falls through
            // to the final return of an empty string.
            csGenerator.StartIf("JobInitVariables != null",CSharpGenerator.IndentLevel.Deep);
            // The generated code expects a two-dimensional array with one column per variable. Row
            // 0 holds the variable id, row 1 the type code and row 2 the value. Any other shape
            // fails the cast when the method runs.
            csGenerator.AddCodeStatement("object[,] objVar = (object[,])JobInitVariables;", CSharpGenerator.IndentLevel.Deeper);
            csGenerator.AddNewLine();
            // One loop counter is declared for the whole method and reset by every generated for
            // loop.
            csGenerator.AddCodeStatement("int k = 0;", CSharpGenerator.IndentLevel.Deeper);
            csGenerator.AddNewLine();
            // The zero-based position in skns suffixes each skin's generated date locals so they
            // do not clash; the third skin, for example, gets CurrDate_2 and SkinActive_2.
            int skinIndex = 0;
            foreach (SkinEntity skEntity in skns)
            {                
                string skinKey = (skinIndex++).ToString(CultureInfo.InvariantCulture);
                if (skEntity.ActiveFromDate != null || skEntity.ActiveToDate != null)
                {
                    // The window is checked when the compiled method runs, not when it is
                    // generated, and DateTime.Today compares the date only.
                    csGenerator.AddCodeStatement("DateTime CurrDate_" + skinKey + " = DateTime.Today;", CSharpGenerator.IndentLevel.Deeper);   
                    csGenerator.AddCodeStatement("bool SkinActive_" + skinKey + " = true;", CSharpGenerator.IndentLevel.Deeper);
                    if (skEntity.ActiveFromDate != null && skEntity.ActiveToDate != null)
                    {
                        // The configured dates are embedded as string literals and parsed back
                        // with DateTime.Parse inside the generated code.
                        csGenerator.AddCodeStatement("DateTime ActiveFromDate_" + skinKey + " = DateTime.Parse(" + ToStringLiteral(skEntity.ActiveFromDate.Value.ToString()) + ");", CSharpGenerator.IndentLevel.Deeper);
                        csGenerator.AddCodeStatement("DateTime ActiveToDate_" + skinKey + " = DateTime.Parse(" + ToStringLiteral(skEntity.ActiveToDate.Value.ToString()) + ");", CSharpGenerator.IndentLevel.Deeper);
                        // Both ends are inclusive: with a window of 1 to 31 March, a job on 31
                        // March still sees the skin as active.
                        csGenerator.StartIf("!((CurrDate_" + skinKey + ".CompareTo(ActiveFromDate_" + skinKey + ") >= 0) && (CurrDate_" + skinKey + ".CompareTo(ActiveToDate_" + skinKey + ") <= 0))",CSharpGenerator.IndentLevel.Deeper);
                    }
                    else if (skEntity.ActiveFromDate != null)
                    {
                        csGenerator.AddCodeStatement("DateTime ActiveFromDate_" + skinKey + " = DateTime.Parse(" + ToStringLiteral(skEntity.ActiveFromDate.Value.ToString()) + ");", CSharpGenerator.IndentLevel.Deeper);
                        // With only a start date, the skin is inactive strictly before that date.
                        csGenerator.StartIf("CurrDate_" + skinKey + ".CompareTo(ActiveFromDate_" + skinKey + ") < 0", CSharpGenerator.IndentLevel.Deeper);
                    }
                    else if (skEntity.ActiveToDate != null)
                    {
                        csGenerator.AddCodeStatement("DateTime ActiveToDate_" + skinKey + " = DateTime.Parse(" + ToStringLiteral(skEntity.ActiveToDate.Value.ToString()) + ");", CSharpGenerator.IndentLevel.Deeper);
                        // With only an end date, the skin is inactive strictly after that date.
                        csGenerator.StartIf("CurrDate_" + skinKey + ".CompareTo(ActiveToDate_" + skinKey + ") > 0", CSharpGenerator.IndentLevel.Deeper);
                    }
                    // An inactive skin is marked here so its condition below fails, and skins
                    // later in the array are still tested.
                    csGenerator.AddCodeStatement("SkinActive_" + skinKey + " = false;", CSharpGenerator.IndentLevel.Deepest);
                    // Closes the if opened by whichever of the three branches above ran; one
                    // always runs, because at least one date is non-null here.
                    csGenerator.EndIf("Is Skin Active", CSharpGenerator.IndentLevel.Deeper);
                }
                // Collects the skin's condition: criteria are joined with && and each criterion's
                // listed values with ||.
                string strBooleanExpression = string.Empty;
                SkinRuleEntity skRule = skEntity.SkinRuleData;
                int _criCount = 0;
                foreach(criterion cri in skRule.criterion)
                {
                    // A GUID without hyphens keeps every criterion's local name unique across all
                    // skins inside the single generated method.
                    string strVar = "var_" + Guid.NewGuid().ToString().Replace("-", "");
                    string compareOperator = ComparisonOperator(cri.CompareOperator);

                    // Each local starts at a typed default, and the comparison runs against that
                    // default when no matching job variable is found; type 7 defaults to
                    // DateTime.Now.
                    if (cri.varType == 7)
                    {
                        csGenerator.AddCodeStatement(GetCodeBasedonSPPType(cri.varType) + " " + strVar + " = DateTime.Now;", CSharpGenerator.IndentLevel.Deeper);
                    }
                    else if (cri.varType == 11)
                    {
                        csGenerator.AddCodeStatement(GetCodeBasedonSPPType(cri.varType) + " " + strVar + " = false;", CSharpGenerator.IndentLevel.Deeper);
                    }
                    else if (cri.varType == 8 || cri.varType == 32762)
                    {
                        csGenerator.AddCodeStatement(GetCodeBasedonSPPType(cri.varType) + " " + strVar + " = string.Empty;", CSharpGenerator.IndentLevel.Deeper);
                    }
                    else if (cri.varType == 32763)
                    {
                        csGenerator.AddCodeStatement(GetCodeBasedonSPPType(cri.varType) + " " + strVar + " = null;", CSharpGenerator.IndentLevel.Deeper);
                    }
                    else
                    {
                        csGenerator.AddCodeStatement(GetCodeBasedonSPPType(cri.varType) + " " + strVar + " = 0;", CSharpGenerator.IndentLevel.Deeper);
                    }
                    csGenerator.AddNewLine();
                    // The generated loop scans every column, so if several columns match, the last
                    // one assigned wins.
                    csGenerator.StartLoop(CSharpGenerator.LoopType.For, "k=0; k <= objVar.GetUpperBound(1); k++",CSharpGenerator.IndentLevel.Deeper);
                    // A column matches only when both its id text and its type-code text equal the
                    // criterion's; the numeric type code needs no escaping.
                    csGenerator.StartIf("objVar[0,k].ToString() == " + ToStringLiteral(Convert.ToString(cri.varid)) + " && objVar[1,k].ToString() == \"" + cri.varType + "\"",CSharpGenerator.IndentLevel.Deepest);
                    // A null value leaves the default from above in place.
                    csGenerator.StartIf("objVar[2,k] != null",CSharpGenerator.IndentLevel.Deepest);
                    if (cri.varType == 32763)
                    {
                        // Type 32763 is declared as DateTime?, so the boxed value is unboxed as
                        // DateTime and then widened.
                        csGenerator.AddCodeStatement(strVar + " = (DateTime)objVar[2,k];", CSharpGenerator.IndentLevel.Deepest);

                    }
                    else
                    {
                        csGenerator.AddCodeStatement(strVar + " = (" + GetCodeBasedonSPPType(cri.varType) + ")objVar[2,k];", CSharpGenerator.IndentLevel.Deepest);
                    }
                    csGenerator.EndIf("Check id [2,k] is Null",CSharpGenerator.IndentLevel.Deepest);
                    csGenerator.EndIf("objvar", CSharpGenerator.IndentLevel.Deepest);
                    csGenerator.EndLoop("For k", CSharpGenerator.IndentLevel.Deeper);
                    // With two criteria, the first having values 1 and 2 and the second "x", the
                    // result is ( v1 == 1 || v1 == 2) && ( v2.ToLower() == "x").
                    if (_criCount > 0)
                    {
                        strBooleanExpression += " && ";
                    }
                    strBooleanExpression += " (";
                    int _valCount = 0;
                    foreach (string strVal in cri.values.value)
                    {
                        if (_valCount > 0)
                        {
                            strBooleanExpression += " || ";
                        }
                        if (cri.varType == 7)
                        {
                            strBooleanExpression += " " + strVar + " " + compareOperator + " DateTime.Parse(" + ToStringLiteral(strVal) + ")";
                        }
                        else if (cri.varType == 32763)
                        {
                            if (string.IsNullOrEmpty(strVal))
                            {
                                strBooleanExpression += " " + strVar + " " + compareOperator + " null";
                            }
                            else
                            {
                                strBooleanExpression += " " + strVar + " " + compareOperator + " DateTime.Parse(" + ToStringLiteral(strVal) + ")";
                            }
                        }
                        else if (cri.varType == 8 || cri.varType == 32762)
                        {
                            // Both sides are lowered, so string comparisons ignore case.
                            strBooleanExpression += " " + strVar + ".ToLower() " + compareOperator + " " + ToStringLiteral(strVal.ToLower());
                        }
                        else if (cri.varType == 11)
                        {
                            strBooleanExpression += " " + strVar  + " " + compareOperator + " " + BooleanLiteral(strVal);
                        }
                        else if (cri.varType == 6 || cri.varType == 14)
                        {
                            // Decimal types get the m suffix and float gets F; any text that does
                            // not parse as a number is emitted as a quoted string instead.
                            strBooleanExpression += " " + strVar + " " + compareOperator + " " + NumericLiteral(strVal, "m");
                        }
                        else if (cri.varType == 4)
                        {
                            strBooleanExpression += " " + strVar + " " + compareOperator + " " + NumericLiteral(strVal, "F");
                        }
                        else
                        {
                            strBooleanExpression += " " + strVar + " " + compareOperator + " " + NumericLiteral(strVal, "");
                        }
                        _valCount++;
                    }
                    strBooleanExpression += ") ";
                    _criCount++;
                }
                // For a dated skin, the active flag is ANDed ahead of the criteria; with no
                // criteria the flag alone decides.
                if (skEntity.ActiveFromDate != null || skEntity.ActiveToDate != null)
                {
                    strBooleanExpression = "SkinActive_" + skinKey + (strBooleanExpression.Length > 0 ? " && (" + strBooleanExpression + ")" : "");
                }
                else if (strBooleanExpression.Length == 0)
                {
                    // A skin with no date window and no criteria always matches, so no skin after
                    // it in the array can ever be chosen.
                    strBooleanExpression = "true";
                }
                // Because each matching block returns at once, the order of skns sets the priority
                // between skins.
                csGenerator.StartIf(strBooleanExpression, CSharpGenerator.IndentLevel.Deeper);
                csGenerator.AddNewLine();
                csGenerator.AddCodeStatement("return " + ToStringLiteral(Convert.ToString(skEntity.SkinID)) + ";", CSharpGenerator.IndentLevel.Deepest);
                csGenerator.EndIf("", CSharpGenerator.IndentLevel.Deeper);
            }
            csGenerator.EndIf("not null",CSharpGenerator.IndentLevel.Deep);
            // Reached when the argument is null or no skin matched.
            csGenerator.AddCodeStatement("return \"\";", CSharpGenerator.IndentLevel.Deep);
            csGenerator.EndMethod("DetermineSkinForJob");
            csGenerator.EndClass("ProcessSkinManager");
            csGenerator.EndNamespace("Ralbevel");
            CompileHelper helper = new CompileHelper(targetFramework);
            // Returns whatever Compile produces for the generated source and output file name.
            return helper.Compile(csGenerator.Code,ref errors,outputAssemblyFileName);	
        }
        internal static string ToStringLiteral(string value)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in value ?? string.Empty)
            {
                switch (c)
                {
                    case '\\':
                        sb.Append("\\\\");
                        break;
                    case '"':
                        sb.Append("\\\"");
                        break;
                    default:
                        if (char.IsControl(c) || c == '\u2028' || c == '\u2029')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.Append('"').ToString();
        }
        /// <summary>
        /// Checks the text with invariant-culture float rules, which allow an exponent and
        /// surrounding whitespace. It then returns the original text plus the suffix, so 2.5 with m
        /// gives 2.5m.
        /// </summary>
        private static string NumericLiteral(string value, string suffix)
        {
            double parsed;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
            {
                return value + suffix;
            }
            return ToStringLiteral(value);
        }
        /// <summary>
        /// Accepts true or false in any case and emits it lower-cased; other text is emitted
        /// quoted. A null value throws on ToLower.
        /// </summary>
        private static string BooleanLiteral(string value)
        {
            string lowered = value.ToLower();
            if (lowered == "true" || lowered == "false")
            {
                return lowered;
            }
            return ToStringLiteral(value);
        }
        /// <summary>
        /// Only these six operators pass, after trimming whitespace. Anything else, including null,
        /// throws ArgumentException and stops the whole generation.
        /// </summary>
        private static string ComparisonOperator(string op)
        {
            string token = op == null ? null : op.Trim();
            switch (token)
            {
                case "==":
                case "!=":
                case "<":
                case ">":
                case "<=":
                case ">=":
                    return token;
                default:
                    throw new ArgumentException("Unsupported comparison operator: " + op);
            }
        }
        /// <summary>
        /// Switches on the code's decimal text. Unlisted codes, including 8 and 32762 used above,
        /// fall back to string.
        /// </summary>
        private static string GetCodeBasedonSPPType(short type)
        {
            string _strValue = string.Empty;
            switch (type.ToString())
            {
                case "2":
                    _strValue = "short";
                    break;
                case "3":
                    _strValue = "int";
                    break;
                case "11":
                    _strValue = "bool";
                    break;
                case "6":
                case "14":
                    _strValue = "decimal";
                    break;
                case "4":
                    _strValue = "float";
                    break;
                case "5":
                    _strValue = "double";
                    break;
                case "7":
                    _strValue = "DateTime";
                    break;
                case "17":
                    _strValue = "byte";
                    break;
                case "32763":
                    _strValue = "DateTime?";
                    break;
                default:
                    _strValue = "string";
                    break;
            }
            return _strValue;
        }
    }
}
