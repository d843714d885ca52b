/*
 * Tests the entity helpers: field validation and its error text in EntityValidationHelper; how
 * EntityManagementHelper turns an entity definition into string mappings and a .resx file; the
 * GetValue/SetValue round trip of EntityVariableValue; and audit descriptions from AuditLogHelper.
 * Field builds a DataFieldEntity whose name and description come from its id, so the expected
 * messages and mapping counts can be predicted. The resx test writes a real file under the builder
 * install location and deletes it at the end.
 */
using System.Collections;
using System.IO;
using System.Resources;
using System.Text;
using Ralbevel.Spp;
using SppCommon;
using Xunit;

namespace Ralbevel.Tests
{
    public class EntityHelperTests
    {
        private static DataFieldEntity Field(string id, Enumerations.eProcessDataType type, object value)
        {
            DataFieldEntity field = new DataFieldEntity();
            field.ID = id;
            field.Name = id + " name";
            field.Description = id + " description";
            field.Type = type;
            field.Value = value;
            return field;
        }

        [Fact]
        public void ValidateData_CollectsOneMessagePerFailingField()
        {
            // "abc" is not a number, and the text field below holds six characters against a
            // maximum of 5.
            DataFieldEntity number = Field("N", Enumerations.eProcessDataType.Number, "abc");
            DataFieldEntity text = Field("T", Enumerations.eProcessDataType.SingleLineOfText, "abcdef");
            text.Constraints.IsMaxLengthSet = true;
            text.Constraints.MaxLength = 5;
            DataFieldEntity ok = Field("O", Enumerations.eProcessDataType.SingleLineOfText, "fine");
            StringBuilder errors = new StringBuilder();

            bool valid = new EntityValidationHelper().ValidateData(new[]
            {
                new ProcessDataFieldEntity { Field = number },
                new ProcessDataFieldEntity { Field = text },
                new ProcessDataFieldEntity { Field = ok }
            }, ref errors);

            Assert.False(valid);
            // Each failing field adds one line, in input order: a fixed key, a colon, the field id
            // and, for the length check, the limit 5, then a space and a newline. The valid field
            // O adds nothing.
            Assert.Equal("88d1b23e77df47deb9e68b92838a8434: N \n1c99714374714bf48aeae9c9aaa954e4: T: 5 \n", errors.ToString());
        }

        [Theory]
        [InlineData(Enumerations.eProcessDataType.Number, "12.5", true)]
        [InlineData(Enumerations.eProcessDataType.Number, "", false)]
        [InlineData(Enumerations.eProcessDataType.SingleLineOfText, "", false)]
        [InlineData(Enumerations.eProcessDataType.DateTime, "not a date", false)]
        public void ValidateColumnData_AppliesRequiredAndTypeChecks(Enumerations.eProcessDataType type, string value, bool expected)
        {
            // The field itself holds no value, because ValidateColumnData checks the separate
            // string passed to it.
            DataFieldEntity column = Field("C", type, null);
            column.Constraints.IsRequired = true;
            StringBuilder errors = new StringBuilder();

            // An empty value fails the required check for both number and text, "12.5" passes as a
            // number, and text that cannot be parsed fails as a date. In every case the return
            // value agrees with whether any error text was written.
            Assert.Equal(expected, new EntityValidationHelper().ValidateColumnData(column, value, ref errors));
            Assert.Equal(expected, errors.Length == 0);
        }

        [Fact]
        public void UniqueKeyText_IsLimitedTo50Characters()
        {
            DataFieldEntity key = Field("K", Enumerations.eProcessDataType.SingleLineOfText, null);
            key.Constraints.IsKeyField = true;
            StringBuilder errors = new StringBuilder();

            // Marking a text field as a key makes validation set MaxLength to 50 even though no
            // length was set, so 51 characters fail.
            Assert.False(new EntityValidationHelper().ValidateColumnData(key, new string('x', 51), ref errors));
            Assert.Equal(50, key.Constraints.MaxLength);
        }

        [Fact]
        public void StringMappings_WrittenToResxAndReadBack()
        {
            SPPEntityDefinition definition = new SPPEntityDefinition();
            definition.Name = "Customer";
            definition.Description = "A customer";
            definition.Entity = new SPPEntity();
            definition.Entity.DataFieldsEntity = new ProcessDataFieldsEntity();
            definition.Entity.DataFieldsEntity.Fields = new[]
            {
                new ProcessDataFieldEntity { Field = Field("F1", Enumerations.eProcessDataType.SingleLineOfText, "default") }
            };
            Hashtable strings = new Hashtable();

            // Besides returning the mappings, the call fills strings with each string id mapped to
            // its text, which SaveEntityResxFile writes out later.
            StringMappingsEntity mappings = EntityManagementHelper.GetStringMappingsForEntity(definition, ref strings);

            // Name and description of the entity, then name, description and value of the field.
            Assert.Equal(5, mappings.StringMappings.Length);
            Assert.Equal("F1", mappings.StringMappings[4].ControlID);
            Assert.Equal("Value", mappings.StringMappings[4].Property);

            // Existing mappings keep their string ids.
            definition.Entity.StringMappings = mappings;
            Hashtable again = new Hashtable();
            StringMappingsEntity remapped = EntityManagementHelper.GetStringMappingsForEntity(definition, ref again);
            Assert.Equal(mappings.StringMappings[2].StringId, remapped.StringMappings[2].StringId);

            string id = "E" + System.Guid.NewGuid().ToString("N");
            EntityManagementHelper.SaveEntityResxFile(strings, id);
            // The file name is the builder install location, the EntityResxFiles folder, then
            // "Entity_" plus the id and ".resx".
            string file = Ralbevel.Common.CommonReadOnlyGlobalSettings.GetBuilderInstallLocation()
                + "SILVERLIGHT\\EntityManagement\\EntityResxFiles" + "\\Entity_" + id + ".resx";
            Hashtable read = new Hashtable();
            using (ResXResourceReader reader = new ResXResourceReader(file))
            {
                foreach (DictionaryEntry entry in reader)
                    read.Add(entry.Key, entry.Value);
            }
            // Each string id stored in the file maps back to its source text: the entity name and
            // the field's default value.
            Assert.Equal("Customer", read[mappings.StringMappings[0].StringId]);
            Assert.Equal("default", read[mappings.StringMappings[4].StringId]);

            EntityManagementHelper.DeleteEntityResxFile(id);
            // DeleteEntityResxFile removes the file that was saved for the same id.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void EntityVariableValue_RoundTripsThroughXml()
        {
            EntityVariableValue value = new EntityVariableValue { DefinitionID = "D1", InstanceID = "I1", IsPreviousValue = true };
            EntityVariableValue copy = new EntityVariableValue();

            // The output of GetValue given to SetValue on a fresh instance restores all three
            // properties.
            copy.SetValue(value.GetValue());

            Assert.Equal("D1", copy.DefinitionID);
            Assert.Equal("I1", copy.InstanceID);
            Assert.True(copy.IsPreviousValue);
        }

        [Theory]
        [InlineData(eAuditType.AddProcess, "Added process task {0}")]
        [InlineData(eAuditType.UpdateJobProperty, "Updated job details in {0}")]
        public void AuditDescription_ComesFromSppCommonStrings(eAuditType type, string expected)
        {
            // The description is returned with its {0} placeholder left unfilled.
            Assert.Equal(expected, AuditLogHelper.GetAuditDesc(type));
        }

        [Fact]
        public void AuditDescription_UnknownTypeIsNull()
        {
            // A number outside the named members of eAuditType gives null rather than an
            // exception.
            Assert.Null(AuditLogHelper.GetAuditDesc((eAuditType)99));
        }
    }
}
