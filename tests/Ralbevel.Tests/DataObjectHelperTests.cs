/*
 * Tests DataObjectHelper, which converts between arrays of data objects and object[,] tables,
 * reshapes jagged arrays into 2D arrays, and maps string arrays to and from object tables. In the
 * layout checked here, each object becomes a column and each field a row. For Variable, row 0
 * holds the name, row 1 the type as a short, and row 2 the value. GetDataObjectsFromArray rebuilds
 * typed objects from such a table using the Type it is given. Null input gives null in both
 * directions.
 */
using System.Collections.Generic;
using Ralbevel.Spp;
using Ralbevel.Spp.ResourceManagerData;
using Xunit;

namespace Ralbevel.Tests
{
    public class DataObjectHelperTests
    {
        [Fact]
        public void ObjectsToArrayAndBack_KeepsFieldsPerColumn()
        {
            // Three fields per Variable and two variables give a table of 3 rows by 2 columns.
            Variable[] variables = { new Variable("A", 3, 7), new Variable("B", 8, "text") };

            object[,] array = DataObjectHelper.GetArrayFromDataObjects(variables);

            Assert.Equal(3, array.GetLength(0));
            Assert.Equal(2, array.GetLength(1));
            Assert.Equal("B", array[0, 1]);
            // The type code is stored as a short, so the int literal 8 would not compare equal.
            Assert.Equal((short)8, array[1, 1]);

            Variable[] back = (Variable[])DataObjectHelper.GetDataObjectsFromArray(array, typeof(Variable));
            Assert.Equal(2, back.Length);
            Assert.Equal("A", back[0].Name);
            Assert.Equal(7, back[0].Value);
            Assert.Equal("text", back[1].Value);

            // A second data-object type is round-tripped to check that its string fields come back
            // unchanged.
            SkillLevelHistory entry = new SkillLevelHistory { ModifiedByResourceName = "Ada Byron", ModifiedByResourceID = "R1" };
            SkillLevelHistory read = ((SkillLevelHistory[])DataObjectHelper.GetDataObjectsFromArray(DataObjectHelper.GetArrayFromDataObjects(new[] { entry }), typeof(SkillLevelHistory)))[0];
            Assert.Equal("Ada Byron", read.ModifiedByResourceName);
            Assert.Equal("R1", read.ModifiedByResourceID);
        }

        [Fact]
        public void ChoiceItems_EqualByValueAreOneInAHashSet()
        {
            // Two entities with the same ValueMember collapse into one set entry, so equality and
            // hashing depend on ValueMember.
            Assert.Single(new HashSet<ChoiceDataSourceEntity> { new ChoiceDataSourceEntity { ValueMember = "HW" }, new ChoiceDataSourceEntity { ValueMember = "HW" } });
        }

        [Fact]
        public void VariableJaggedValue_BecomesTransposed2DArray()
        {
            // Two rows of three values become a 3-by-2 array, so value[2,1] is rows[1][2], which
            // is 6.
            object[][] rows = { new object[] { 1, 2, 3 }, new object[] { 4, 5, 6 } };
            Variable[] variables = { new Variable("Table", 8204, rows) };

            object[,] array = DataObjectHelper.getArrayFromVariableObjects(variables);

            object[,] value = (object[,])array[2, 0];
            Assert.Equal(3, value.GetLength(0));
            Assert.Equal(2, value.GetLength(1));
            Assert.Equal(6, value[2, 1]);
        }

        [Fact]
        public void SoapJaggedValue_IsUnwrappedBeforeTransposing()
        {
            // The outer array has a single element that wraps the real rows {a,b} and {c,d}. After
            // unwrapping and transposing, [0,1] is row 1's first item "c" and [1,0] is row 0's
            // second item "b".
            object[][] soap = { new object[] { new object[] { "a", "b" }, new object[] { "c", "d" } } };

            object[,] result = DataObjectHelper.ConvertSOAPJaggedArrayTo2DArray(soap);

            Assert.Equal("c", result[0, 1]);
            Assert.Equal("b", result[1, 0]);
        }

        [Fact]
        public void NullInputs_GiveNull()
        {
            Assert.Null(DataObjectHelper.GetDataObjectsFromArray(null, typeof(Variable)));
            Assert.Null(DataObjectHelper.GetArrayFromDataObjects(null));
        }

        [Fact]
        public void StringArrays_RoundTripThroughFirstFieldRow()
        {
            object[,] array = DataObjectHelper.Get2dObjArrayFrom1dStrArray(new[] { "x", "y" });
            Assert.Equal(new[] { "x", "y" }, DataObjectHelper.Get1dStrArrayFrom2dObjArray(array));

            // Cell [1,1] lies on the diagonal, so it reads "b" in both the input and its
            // transpose.
            object[,] transposed = DataObjectHelper.String2dArrayToObj2dArray(new string[,] { { "1", "a" }, { "2", "b" } }, 2);
            Assert.Equal("b", transposed[1, 1]);
        }
    }
}
