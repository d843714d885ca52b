/*
 * Tests two run-time code generators, SkinHelper and PredictiveModelHelper, which compile rule
 * data into an Assembly. Run creates the generated type by name and invokes one method by
 * reflection, so an exception thrown inside arrives wrapped in TargetInvocationException. Job data
 * is a 2D object array with one column per variable. Row 0 holds the names, row 1 repeats the type
 * codes used in the rules as strings, and row 2 holds the values. Skin builds a skin with exactly
 * one criterion. The predictive tests build variable weights and a score expression by hand.
 */
using System;
using System.Reflection;
using Ralbevel.Common;
using Ralbevel.Spp;
using SPPBusinessProcess;
using Xunit;

namespace Ralbevel.Tests
{
    public class CodeGenerationTests
    {
        /// <summary>
        /// The generated type needs a public parameterless constructor. The argument is placed as
        /// the single element of an object[], so an object[,] reaches the method as one parameter
        /// and is not spread out.
        /// </summary>
        private static object Run(Assembly assembly, string typeName, string method, object argument)
        {
            object instance = Activator.CreateInstance(assembly.GetType(typeName));
            return instance.GetType().GetMethod(method).Invoke(instance, new[] { argument });
        }

        /// <summary>
        /// The criterion compares variable varId against values with op. Passing several values, as
        /// SILVER does, lets one criterion match any of them.
        /// </summary>
        private static SkinEntity Skin(string id, string varId, short varType, string op, params string[] values)
        {
            SkinEntity skin = new SkinEntity();
            skin.SkinID = id;
            skin.SkinRuleData = new SkinRuleEntity();
            skin.SkinRuleData.criterion = new[]
            {
                new criterion { varid = varId, varType = varType, CompareOperator = op, values = new Values { value = values } }
            };
            return skin;
        }

        [Fact]
        public void SkinAssembly_PicksFirstSkinWhoseCriteriaHold()
        {
            // Order matters, because the first skin whose criteria hold wins. If a job satisfies
            // both skins, GOLD is returned.
            SkinEntity[] skins =
            {
                Skin("GOLD", "Amount", 3, ">=", "1000"),
                Skin("SILVER", "Region", 8, "==", "north", "EAST")
            };

            Assembly assembly = SkinHelper.GenerateAndCompileAssembly(skins, null);

            // For east, Amount 10 fails ">= 1000", so GOLD is skipped. Region "east" then matches
            // "EAST", which shows the text comparison ignores case, and SILVER is chosen. For big,
            // 5000 satisfies GOLD first. For none, neither skin holds, so the result is "".
            object[,] east = { { "Amount", "Region" }, { "3", "8" }, { 10, "east" } };
            object[,] big = { { "Amount", "Region" }, { "3", "8" }, { 5000, "west" } };
            object[,] none = { { "Amount", "Region" }, { "3", "8" }, { 10, "west" } };
            Assert.Equal("SILVER", Run(assembly, "Ralbevel.ProcessSkinManager", "DetermineSkinForJob", east));
            Assert.Equal("GOLD", Run(assembly, "Ralbevel.ProcessSkinManager", "DetermineSkinForJob", big));
            Assert.Equal("", Run(assembly, "Ralbevel.ProcessSkinManager", "DetermineSkinForJob", none));
        }

        [Fact]
        public void SkinAssembly_UnknownOperatorBuildsNothing()
        {
            // The operator "=>" is not recognised. Generation fails with ArgumentException, and no
            // assembly is produced.
            Assert.Throws<ArgumentException>(() => SkinHelper.GenerateAndCompileAssembly(new[] { Skin("S", "A", 3, "=>", "1") }, null));
        }

        [Fact]
        public void SkinAssembly_InactiveSkinReturnsEmpty()
        {
            SkinEntity skin = Skin("OLD", "Amount", 3, ">", "0");
            // ActiveToDate is yesterday, so the skin is out of date and its passing criterion (5 >
            // 0) is never used.
            skin.ActiveToDate = DateTime.Today.AddDays(-1);

            Assembly assembly = SkinHelper.GenerateAndCompileAssembly(new[] { skin }, null);

            Assert.Equal("", Run(assembly, "Ralbevel.ProcessSkinManager", "DetermineSkinForJob", new object[,] { { "Amount" }, { "3" }, { 5 } }));

            // A later skin limited only by its active dates is still tested.
            SkinEntity dated = Skin("NEW", "Amount", 3, ">", "0");
            dated.SkinRuleData.criterion = new criterion[0];
            dated.ActiveFromDate = DateTime.Today;
            // Both skins are compiled in order. The expired OLD skin is skipped, and NEW, with no
            // criteria and active from today, is returned.
            assembly = SkinHelper.GenerateAndCompileAssembly(new[] { skin, dated }, null);
            Assert.Equal("NEW", Run(assembly, "Ralbevel.ProcessSkinManager", "DetermineSkinForJob", new object[,] { { "Amount" }, { "3" }, { 5 } }));
        }

        [Fact]
        public void PredictiveModelAssembly_ScoresJobFromVariableWeights()
        {
            PredictiveModelEntity model = new PredictiveModelEntity();
            // Each weight is added when its comparison holds. Amount above 100 adds 40, and Vip
            // equal to True adds 25.
            model.VariableWeights = new[]
            {
                new ProcessVariableWeight { VariableID = "Amount", DisplayName = "Amount", VariableType = (short)ProcessDataType.eType.Number, Operator = ">", Value = "100", Weight = 40 },
                new ProcessVariableWeight { VariableID = "Vip", DisplayName = "Vip", VariableType = (short)ProcessDataType.eType.YesNo, Operator = "==", Value = "True", Weight = 25 }
            };
            // The score expression is Amount + Vip, built from criteria whose Value names a
            // weighted variable. Operator joins a criterion to the next one.
            model.ScoreRules = new ProcessScoreRuleData
            {
                Criterion = new[]
                {
                    new Criterion { StartParenthesis = "", Value = "Amount", EndParenthesis = "", Operator = "+" },
                    new Criterion { StartParenthesis = "", Value = "Vip", EndParenthesis = "", Operator = "" }
                }
            };

            Assembly assembly = PredictiveModelHelper.GenerateAndCompileAssembly(model, null);

            object[,] both = { { "Amount", "Vip" }, { "14", "11" }, { 150m, true } };
            object[,] one = { { "Amount", "Vip" }, { "14", "11" }, { 50m, true } };
            // For both, 150 > 100 gives 40 and true gives 25, so the score is 65. For one, 50
            // fails the Amount test and adds 0, so only 25 remains.
            Assert.Equal(65, Run(assembly, "Ralbevel.PredictiveModelManager", "DetermineScoreForJob", both));
            Assert.Equal(25, Run(assembly, "Ralbevel.PredictiveModelManager", "DetermineScoreForJob", one));

            // A literal is a number; other text builds nothing.
            model.ScoreRules.Criterion[1] = new Criterion { StartParenthesis = "", Value = "10", EndParenthesis = "", Operator = "", IsLiteral = true };
            // Vip is replaced by the literal 10, so the score is 40 + 10 = 50.
            Assert.Equal(50, Run(PredictiveModelHelper.GenerateAndCompileAssembly(model, null), "Ralbevel.PredictiveModelManager", "DetermineScoreForJob", both));
            model.ScoreRules.Criterion[1].Value = "1 + 1";
            // "1 + 1" cannot be parsed as a literal number, so the FormatException comes from
            // generation, not from scoring.
            Assert.Throws<FormatException>(() => PredictiveModelHelper.GenerateAndCompileAssembly(model, null));
        }

        [Fact]
        public void PredictiveModelAssembly_MissingVariableThrows()
        {
            PredictiveModelEntity model = new PredictiveModelEntity();
            model.VariableWeights = new[] { new ProcessVariableWeight { VariableID = "Amount", DisplayName = "Amount", VariableType = (short)ProcessDataType.eType.Number, Operator = ">", Value = "1", Weight = 5 } };
            model.ScoreRules = new ProcessScoreRuleData { Criterion = new[] { new Criterion { StartParenthesis = "", Value = "Amount", EndParenthesis = "", Operator = "" } } };
            Assembly assembly = PredictiveModelHelper.GenerateAndCompileAssembly(model, null);

            // The job array has no Amount column. The generated code throws when it looks Amount
            // up, and reflection wraps that exception, so the message is read from InnerException.
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() =>
                Run(assembly, "Ralbevel.PredictiveModelManager", "DetermineScoreForJob", new object[,] { { "Other" }, { "14" }, { 1m } }));
            Assert.Equal("Variable Amount was not found.", e.InnerException.Message);
        }
    }
}
