/*
 * Turns an entity definition into localisable string resources written to a .resx file, and
 * rebuilds entity definitions from import XML. GetStringMappingsForEntity walks the definition's
 * name and description, each section, data field, list item and dynamic choice item. It gives
 * every text a string id and adds an id-to-text pair to the caller's Hashtable. SaveEntityResxFile
 * then writes that same table to Entity_<id>.resx under the builder install location, and
 * DeleteEntityResxFile removes that file. Ids are reused from the entity's saved mappings when one
 * matches and are otherwise new GUIDs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Linq;
using Ralbevel.Common;

/// <summary>
/// This class contains helper methods for the Entity Management Activites. 
/// </summary>

namespace Ralbevel.Spp
{
    /// <summary>
    /// Has no instance state; every working method is static.
    /// </summary>
    [Serializable]
    public class EntityManagementHelper
    {
        //e.g. <name>Entity</name> <description>Name of the Entity</description> <value>Name_of_Entity</value> <displaymember>1:Male</displaymember>
        
        //XML Tags	
        const string constName = "Name";
        /// <summary>
        /// Property names stored in each mapping; GetStringIdForFieldProperty matches on these
        /// exact strings, so renaming one stops reuse of ids saved under the old name.
        /// </summary>
        const string constDescription = "Description";
        const string constValue = "Value";
        const string constDisplayMember = "DisplayMember";

        /// <summary>
        /// Pieces of the resx path joined by plain concatenation: install location "D:\App\" and id
        /// "e1" give D:\App\SILVERLIGHT\EntityManagement\EntityResxFiles\Entity_e1.resx, so the
        /// install location must end with a backslash. DeleteEntityResxFile repeats this path as a
        /// literal, so both have to change together.
        /// </summary>
        const string constEntityResxFilesLocation = "SILVERLIGHT\\EntityManagement\\EntityResxFiles";
        const string constResxExtention = ".resx";
        const string constEntityPrefix = "\\Entity_";

        /// <summary>
        /// Returns a new mapping set and fills entityStringResources in place. Hashtable.Add throws
        /// ArgumentException on a repeated key, so the table must not already hold any id produced
        /// here. No two visited items may yield the same id, as happens when two choice items share
        /// one ID that has a saved DisplayMember mapping.
        /// </summary>
        public static StringMappingsEntity GetStringMappingsForEntity(SPPEntityDefinition entityDefinition, ref Hashtable entityStringResources)
        {
            // Entity must be set on the definition; the null checks below cover only its Sections
            // and DataFieldsEntity.
            SPPEntity entity = entityDefinition.Entity;
            StringMappingsEntity entityStringMappings = entityDefinition.Entity.StringMappings; // this could be null if it is a NEW Entity
            // Mappings are collected in visit order, which becomes the order of the returned
            // array.
            ArrayList arLStringMappings = new ArrayList();

            //Create also string resources for the Entity Definition (It the string is present update with new value)
            StringMappingEntity strMapping = new StringMappingEntity();
            // Definition-level strings use an empty ControlID, and the lookup matches them by that
            // empty id plus the property name.
            strMapping.ControlID = String.Empty;
            strMapping.Property = constName;
            strMapping.StringId = GetStringIdForFieldProperty(String.Empty, constName, entityStringMappings);
            arLStringMappings.Add(strMapping);
            // Hashtable accepts a null value, so a missing name is stored as null and later
            // written as an empty string.
            entityStringResources.Add(strMapping.StringId, entityDefinition.Name);

            strMapping = new StringMappingEntity();
            strMapping.ControlID = string.Empty;
            strMapping.Property = constDescription;
            strMapping.StringId = GetStringIdForFieldProperty(String.Empty, constDescription, entityStringMappings);
            arLStringMappings.Add(strMapping);
            entityStringResources.Add(strMapping.StringId, entityDefinition.Description);

            //Start with Section Name and Description proceed with all Field Names and Descriptions
            //Pattern for all strings in the XML 

            //Section (Name, Description)
            /*
             <sections>
              <section id="" s="0" hg="0" name="General Information" description="General Information">
             */

            if (entity.Sections != null && entity.Sections.Sections != null && entity.Sections.Sections.Length > 0)
            {
                // Each section contributes only its Name, keyed by the section's ID.
                foreach (SectionEntity section in entity.Sections.Sections)
                {
                    strMapping = new StringMappingEntity();
                    strMapping.ControlID = section.ID;
                    strMapping.Property = constName;
                    strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constName, entityStringMappings);
                    arLStringMappings.Add(strMapping);
                    entityStringResources.Add(strMapping.StringId, section.Name);
                }
            }

            // Field (Name, Description, Value and Display Member)
            // <field id="" name="Name" description="Activity entitydefinition Name" type="1" email="0" hg="0">
            // <field id="" name="तारीख" description="स्टेटस फील्ड डटा प्रकार" type="12" email="0" hg="0">
            if (entity.DataFieldsEntity != null && entity.DataFieldsEntity.Fields != null && entity.DataFieldsEntity.Fields.Length > 0)
            {
                //Get all fields from Data Fields
                foreach (ProcessDataFieldEntity processField in entity.DataFieldsEntity.Fields)
                {
                    // Every field gets a Name and a Description entry keyed by Field.ID.
                    strMapping = new StringMappingEntity();
                    strMapping.ControlID = processField.Field.ID;
                    strMapping.Property = constName;
                    strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constName, entityStringMappings);
                    arLStringMappings.Add(strMapping);
                    entityStringResources.Add(strMapping.StringId, processField.Field.Name);

                    strMapping = new StringMappingEntity();
                    strMapping.ControlID = processField.Field.ID;
                    strMapping.Property = constDescription;
                    strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constDescription, entityStringMappings);
                    arLStringMappings.Add(strMapping);
                    entityStringResources.Add(strMapping.StringId, processField.Field.Description);

                    //Set a possible value for the field per default
                    //Difference between <field ... /> and <field>default value</field>
                    if (processField.Field.Type == Enumerations.eProcessDataType.MultipleLinesOfText || processField.Field.Type == Enumerations.eProcessDataType.SingleLineOfText)
                    {
                        // A Value entry is made only for single- and multiple-line text fields;
                        // other types keep their value out of the resources.
                        strMapping = new StringMappingEntity();
                        strMapping.ControlID = processField.Field.ID;
                        strMapping.Property = constValue;
                        strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constValue, entityStringMappings);
                        arLStringMappings.Add(strMapping);
                        entityStringResources.Add(strMapping.StringId, processField.Field.Value);
                    }


                    //Display member for list items
                    if (processField.Field.Type == Enumerations.eProcessDataType.List && processField.List != null)
                    {
                        // Items of a List field are handled like fields, each keyed by its own ID,
                        // with their own text values and dynamic choices.
                        foreach (DataFieldEntity listItem in processField.List)
                        {

                            strMapping = new StringMappingEntity();
                            strMapping.ControlID = listItem.ID;
                            strMapping.Property = constName;
                            strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constName, entityStringMappings);
                            arLStringMappings.Add(strMapping);
                            entityStringResources.Add(strMapping.StringId, listItem.Name);

                            strMapping = new StringMappingEntity();
                            strMapping.ControlID = listItem.ID;
                            strMapping.Property = constDescription;
                            strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constDescription, entityStringMappings);
                            arLStringMappings.Add(strMapping);
                            entityStringResources.Add(strMapping.StringId, listItem.Description);

                            //Set a possible value for the field per default
                            //Difference between <field ... /> and <field>default value</field>
                            if (listItem.Type == Enumerations.eProcessDataType.MultipleLinesOfText || listItem.Type == Enumerations.eProcessDataType.SingleLineOfText)
                            {
                                strMapping = new StringMappingEntity();
                                strMapping.ControlID = listItem.ID;
                                strMapping.Property = constValue;
                                strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constValue, entityStringMappings);
                                arLStringMappings.Add(strMapping);
                                entityStringResources.Add(strMapping.StringId, listItem.Value);
                            }

                            //Display member for choice items						
                            if (listItem.Type == Enumerations.eProcessDataType.Choice && listItem.IsStaticDataList == false && listItem.ChoiceItemsSource != null)
                            {
                                foreach (ChoiceDataSourceEntity choiceItem in listItem.ChoiceItemsSource)
                                {									
                                    // Reached only for choices with IsStaticDataList false and a
                                    // non-null source; each choice item's object DisplayMember is
                                    // stored as is, keyed by the choice item's ID.
                                    strMapping = new StringMappingEntity();
                                    strMapping.ControlID = choiceItem.ID;
                                    strMapping.Property = constDisplayMember;
                                    strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constDisplayMember, entityStringMappings);
                                    arLStringMappings.Add(strMapping);
                                    entityStringResources.Add(strMapping.StringId, choiceItem.DisplayMember); //If Display Member does not exist, take value say 1:aaaaa
                                }
                            }
                        }
                    }

                    //Display member for choice items (Not static)
                    if (processField.Field.Type == Enumerations.eProcessDataType.Choice && processField.Field.IsStaticDataList == false && processField.Field.ChoiceItemsSource != null)
                    {
                        foreach (ChoiceDataSourceEntity choiceItem in processField.Field.ChoiceItemsSource)
                        {
                            // Follows the same rule as for list items, here for the dynamic choice
                            // items of the field itself.
                            strMapping = new StringMappingEntity();
                            strMapping.ControlID = choiceItem.ID;
                            strMapping.Property = constDisplayMember;
                            strMapping.StringId = GetStringIdForFieldProperty(strMapping.ControlID, constDisplayMember, entityStringMappings);
                            arLStringMappings.Add(strMapping);
                            entityStringResources.Add(strMapping.StringId, choiceItem.DisplayMember); //If Display Member does not exist, take value say 1:aaaaa
                        }
                    }
                }
            }

            // The entity's StringMappings is not changed here; since the next call looks ids up
            // there, ids stay stable across calls only if the caller stores this result back.
            entityStringMappings = new StringMappingsEntity();
            entityStringMappings.StringMappings = (StringMappingEntity[])arLStringMappings.ToArray(typeof(StringMappingEntity));

            return entityStringMappings;	
        }

        //Get the existing string Id if such a mapping exists
        private static string GetStringIdForFieldProperty(string ControlId, string property, StringMappingsEntity stringMappingsEntity)
        {
            // Returns the StringId of a saved mapping with this exact ControlID and property,
            // otherwise a new GUID. Example: with saved {ControlID "f1", Property "Name", StringId
            // "g1"}, the call ("f1", "Name") returns "g1". The call ("f1", "Value") finds nothing,
            // so First throws InvalidOperationException and the catch returns a fresh GUID.
            StringMappingEntity stringMappingEntity;

            try
            {
                if (stringMappingsEntity != null && stringMappingsEntity.StringMappings != null)
                {
                    // First returns the earliest match, so if duplicates were saved, the first
                    // one's id wins.
                    stringMappingEntity = stringMappingsEntity.StringMappings.First(strMap => ((strMap.ControlID.Equals(ControlId)) && (strMap.Property.Equals(property))));
                    if (stringMappingEntity == null)
                    {
                        return Utilities.GenerateGuid();
                    }
                    else
                    {
                        return stringMappingEntity.StringId;
                    }
                }
                else //We are not throwing an exception here. If the string mappng is not present we are generating a random guid.
                {
                    return Utilities.GenerateGuid();
                }
            }
            catch
            {
                // Any exception in the lookup, a missing match included, yields a new GUID, so the
                // caller always gets an id.
                return Utilities.GenerateGuid();
            }     
        }

        /// <summary>
        /// Uses .Net Classes to write the String resources (XML NODES) to external resx files.
        /// </summary>
        public static void SaveEntityResxFile(Hashtable entityStringResources, string entityDefinitionID)
        {
            // Writes every id-to-text pair of the table built by GetStringMappingsForEntity into
            // one resx file named after the entity definition id.
            string entityResxFileLocation = string.Empty;
            try
            {
                string builderInstallLocation = Ralbevel.Common.CommonReadOnlyGlobalSettings.GetBuilderInstallLocation();
                entityResxFileLocation = builderInstallLocation + constEntityResxFilesLocation;
                // CreateDirectory also creates any missing parent folders of the path.
                if (!System.IO.Directory.Exists(entityResxFileLocation))
                {
                    System.IO.Directory.CreateDirectory(entityResxFileLocation);
                }

                // An earlier file for the same id is replaced, and the resource XML is completed
                // only when Close runs.
                ResXResourceWriter resXResourceWriter = new ResXResourceWriter(entityResxFileLocation + constEntityPrefix + entityDefinitionID + constResxExtention);
                foreach (DictionaryEntry entry in entityStringResources)
                {
                    // Convert.ToString turns a null value into an empty string and a non-string
                    // DisplayMember into its ToString text. Hashtable order is unspecified, so
                    // entry order in the file may vary between runs.
                    resXResourceWriter.AddResource(Convert.ToString(entry.Key), Convert.ToString(entry.Value));
                }
                resXResourceWriter.Close();
            }
            catch (FileNotFoundException fnfe)
            {
                throw fnfe;
            }
        }

        /// <summary>
        /// Deletes the Entity Resource File
        /// </summary>
        /// <param name="entityID"></param>
        public static void DeleteEntityResxFile(string entityID)
        {
            // Builds the same path as SaveEntityResxFile, written out as a literal; if no file
            // exists for the id, nothing happens.
            string builderInstallLocation = Ralbevel.Common.CommonReadOnlyGlobalSettings.GetBuilderInstallLocation();
            builderInstallLocation = builderInstallLocation + @"SILVERLIGHT\EntityManagement\EntityResxFiles\Entity_" + entityID + constResxExtention;
            if (System.IO.File.Exists(builderInstallLocation))
            {
                File.Delete(builderInstallLocation);
            }
        }

		// Converto entityXMl to SPPEntityDefinition and entityDefinition Objects.
		public static void CreateEntityDefinitionFromImportXMLClass(string entityDefXML, ref entitydefinition entityDef, ref SPPEntityDefinition entDef)
		{		
			// Covert entityDefXML to ENDevelopment Manager Definition
			entityDef = (entitydefinition)Utilities.DeSerialize(entityDefXML, typeof(entitydefinition));					

			//Convert ENDevelopment Manager Definition to SPP Entity Definition and Entity Objects.
			entDef = new SPPEntityDefinition();

			// Only the exact string "0" turns audit logging off; "1", an empty string or null all
			// turn it on.
			if(entityDef.entitydefinitionauditlogflag== "0")
			{
				entDef.AuditLogFlag = false;
			}
			else
			{
				entDef.AuditLogFlag = true;
			}
			entDef.CategoryId = entityDef.categoryid;
			entDef.Description = entityDef.description;			
			// Each trim removes only its own character, so order matters: "\n \n<x/>\n" becomes "
			// \n<x/>\n", then "\n<x/>\n", and ends as "\n<x/>". The trimmed text is written back
			// into the caller's entityDef, and a null entitydata throws here.
			entityDef.entitydata = entityDef.entitydata.TrimStart('\n');// remove extra character
			entityDef.entitydata = entityDef.entitydata.TrimStart(' ');// remove extra 
			entityDef.entitydata = entityDef.entitydata.TrimEnd(' ');// remove extra character
			entityDef.entitydata = entityDef.entitydata.TrimEnd('\n');// remove extra 
			// The trimmed entitydata is itself XML, deserialized into the SPPEntity held by the
			// new definition.
			entDef.Entity = (SPPEntity)Utilities.DeSerialize(entityDef.entitydata, typeof(SPPEntity));
			
			entDef.EventProcessID = entityDef.processid;
			entDef.Name = entityDef.name;
			// The imported definition id becomes the new definition's Ref.ID, so importing keeps
			// that id rather than generating one.
			entDef.Ref = new SPPEntityDefinitionIdentity();
			entDef.Ref.ID = entityDef.entitydefinitionid;
		}
        /// <summary>
        /// Default constructor
        /// </summary>
        public EntityManagementHelper()
        {
        }
    }

	/// <summary>
	/// Summary description for EmailProperties2.
	/// </summary>
	[Serializable]
	public class EmailProperties2
	{
		/// <summary>
		/// EmailProperties2 keeps only the subject, body, format, importance and SMTP server of
		/// EmailProperties, with no sender, recipients or attachments; all five start as empty
		/// strings.
		/// </summary>
		private string subjectField = string.Empty;
		private string bodyField = string.Empty;
		private string formatField = string.Empty;		
		private string importanceField = string.Empty;		
		private string smtpServerName = string.Empty;

		public EmailProperties2()
		{			
		}		

		public string SubjectField
		{
			get { return this.subjectField; }
			set { this.subjectField = value; }
		}

        public string BodyField
        {
            get { return this.bodyField; }
            set { this.bodyField = value; }
        }

        public string ImportanceField
        {
            get { return this.importanceField; }
            set { this.importanceField = value; }
        }

		public string FormatField
		{
			get { return this.formatField; }
			set { this.formatField = value; }
		}

        public string SmtpServerName
        {
            get { return this.smtpServerName; }
            set { this.smtpServerName = value; }
        }
	}
}
