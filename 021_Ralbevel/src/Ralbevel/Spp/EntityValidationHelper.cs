/*
 * Checks process field values against each field's type and constraints, adding one message per
 * failure to a caller-supplied StringBuilder and returning pass or fail. ValidateData walks a
 * field array and picks a checker per type; list fields loop over rows and cells through
 * ValidateColumnData, which reuses the scalar checkers. Each checker runs its steps in order and
 * stops at the first failure, so a field adds at most one message. ValidateText and
 * ValidateColumnData write back into the field objects they are given.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Ralbevel.Spp
{
    [Serializable]
    public class EntityValidationHelper
    {
        private enum eProcessDataType
        {
            SingleLineOfText,
            MultipleLinesOfText,
            Number,
            DateTime,
            YesNo,
            Choice,
            Lookups,
            List,
            Document,
            Entity,
            EntityList,
            Label,
            Currency
        }

        /// <summary>
        /// Message format strings: {0} is the field id and, where present, {1} is the limit that
        /// was broken. Each ends in a newline so appended messages stay one per line.
        /// </summary>
        const string Msg_InvalidNumeric = "88d1b23e77df47deb9e68b92838a8434: {0} \n";
        const string Msg_InvalidDate = "70c3752c32474d39815b7263992b049f: {0} \n";
        const string Msg_InvalidCurrency = "174bdf0caaa245d58c3f0b2c175c649c: {0} \n";
        const string Msg_NullValue = "30f0f5c7ae0949be8acd5855673df07f: {0} \n";
        const string Msg_MaxLenExceeded = "1c99714374714bf48aeae9c9aaa954e4: {0}: {1} \n";
        const string Msg_MinLenExceeded = "37038273f340474db131e46ac3b54c2b: {0}: {1} \n";
        const string Msg_MaxValueExceeded = "aea2ff492a6b41cbb7bf127394886be2: {0} : {1} \n";
        const string Msg_MinValueExceeded = "07b4ced7219a40adb9268a03f8597604: {0} : {1} \n";
        const string Msg_MandatoryLists = "Please provide mandatory items in the list: {0} \n";

        /// <summary>
        /// Validate Data
        /// </summary>
        /// <param name="dataFields">Data fields</param>
        /// <param name="sErrorMessage">Error message </param>
        /// <returns>True or False</returns>
        public bool ValidateData(ProcessDataFieldEntity[] dataFields, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            bool finalResult = true;

            foreach (ProcessDataFieldEntity dataField in dataFields)
            {
                switch (dataField.Field.Type)
                {
                    case Enumerations.eProcessDataType.Number:
                        result = ValidateNumber(dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.Currency:
                        result = ValidateCurrency(dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.DateTime:
                        result = ValidateDate(dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.SingleLineOfText:
                        result = ValidateText(dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.MultipleLinesOfText:
                        result = ValidateMultilineText(dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.List:
                        // List fields pass their column definitions (dataField.List) along with
                        // the field whose Value holds the rows.
                        result = ValidateList(dataField.List, dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.Choice:
                        result = ValidateChoice(dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.Entity:
                        // Entity and EntityList share one checker, which branches again on Type.
                        result = ValidateEntity(dataField.Field, ref sErrorMessage);
                        break;
                    case Enumerations.eProcessDataType.EntityList:
                        result = ValidateEntity(dataField.Field, ref sErrorMessage);
                        break;

                }

                if (finalResult)
                {
                    finalResult = result;
                }
            }

            return finalResult;
        }

        /// <summary>
        /// ValidateColumnData
        /// </summary>
        /// <param name="dataField">Data Field</param>
        /// <param name="columnValue">Column value</param>
        /// <param name="sErrorMessage">Error message</param>
        /// <returns></returns>
        public bool ValidateColumnData(DataFieldEntity dataField, string columnValue, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            dataField.Value = columnValue;

            switch (dataField.Type)
            {
                case Enumerations.eProcessDataType.Number:
                    result = ValidateNumber(dataField, ref sErrorMessage);
                    break;
                case Enumerations.eProcessDataType.DateTime:
                    result = ValidateDate(dataField, ref sErrorMessage);
                    break;
                case Enumerations.eProcessDataType.SingleLineOfText:
                    result = ValidateText(dataField, ref sErrorMessage);
                    break;
                case Enumerations.eProcessDataType.MultipleLinesOfText:
                    result = ValidateMultilineText(dataField, ref sErrorMessage);
                    break;
                case Enumerations.eProcessDataType.Choice:
                    result = ValidateChoice(dataField, ref sErrorMessage);
                    break;
            }

            return result;
        }

        #region private methods

        /// <summary>
        /// Steps run parse, then required, then max, then min, each only if the one before passed.
        /// "abc" fails the parse and skips the rest. An empty string passes the parse, because
        /// IsNumeric accepts it, and is caught only by the required check. With a max of 100, "150"
        /// fails the max check.
        /// </summary>
        private bool ValidateNumber(DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            double dTmpVal = 0;

            //first check data type(String value with Number type)
            if ((dataField.Value != null) && !IsNumeric(dataField.Value.ToString(), out dTmpVal))
            {
                sErrorMessage.Append((String.Format(Msg_InvalidNumeric, dataField.ID)));
                result = false;
            }

            if (dataField.Constraints.IsRequired)
            {
                if (result)
                    result = ValidateRequiredField(dataField.Value, dataField.ID, ref sErrorMessage);
            }
            if (dataField.Constraints.IsMaxValueSet)
            {
                if (result)
                {
                    result = ValidateMaxValue(dataField.Value, dataField.ID, dataField.Constraints.MaxValue, ref sErrorMessage);
                }
            }
            if (dataField.Constraints.IsMinValueSet)
            {
                if (result)
                {
                    result = ValidateMinValue(dataField.Value, dataField.ID, dataField.Constraints.MinValue, ref sErrorMessage);
                }
            }

            return result;
        }

        /// <summary>
        /// Same chain as ValidateNumber, but the parse uses decimal. The max and min checks still
        /// compare the value as a double.
        /// </summary>
        private bool ValidateCurrency(DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            decimal dTmpVal = 0;

            //first check data type(String value with Number type)
            if ((dataField.Value != null) && !IsDecimal(dataField.Value.ToString(), out dTmpVal))
            {
                sErrorMessage.Append((String.Format(Msg_InvalidCurrency, dataField.ID)));
                result = false;
            }

            if (dataField.Constraints.IsRequired)
            {
                if (result)
                    result = ValidateRequiredField(dataField.Value, dataField.ID, ref sErrorMessage);
            }
            if (dataField.Constraints.IsMaxValueSet)
            {
                if (result)
                {
                    result = ValidateMaxValue(dataField.Value, dataField.ID, dataField.Constraints.MaxValue, ref sErrorMessage);
                }
            }
            if (dataField.Constraints.IsMinValueSet)
            {
                if (result)
                {
                    result = ValidateMinValue(dataField.Value, dataField.ID, dataField.Constraints.MinValue, ref sErrorMessage);
                }
            }

            return result;
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, so a missing date skips parsing and
        /// only the required check can fail it. Dates have no min or max checks.
        /// </summary>
        private bool ValidateDate(DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            DateTime dtTmpVal = new DateTime();
            bool result = true;
            String sDate = Convert.ToString(dataField.Value);
            if (!string.IsNullOrEmpty(sDate))
            {
                if (!IsDate(sDate, out dtTmpVal))
                {
                    sErrorMessage.Append(String.Format(Msg_InvalidDate, dataField.ID));
                    result = false;
                }
            }

            if (dataField.Constraints.IsRequired)
            {
                if (result)
                {
                    result = ValidateRequiredField(dataField.Value, dataField.ID, ref sErrorMessage);
                }
            }

            return result;
        }

        /// <summary>
        /// The required check always runs first; the max and min length checks run only while the
        /// value still passes.
        /// </summary>
        private bool ValidateText(DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            if (dataField.Constraints.IsRequired)
            {
                result = ValidateRequiredField(dataField.Value, dataField.ID, ref sErrorMessage);
            }
            if (dataField.Constraints.IsMaxLengthSet)
            {
                if (result)
                {
                    result = ValidateMaxLength(dataField.Value, dataField.ID, dataField.Constraints.MaxLength, ref sErrorMessage);
                }
            }
            if (dataField.Constraints.IsMinLengthSet)
            {
                if (result)
                {
                    result = ValidateMinLength(dataField.Value, dataField.ID, dataField.Constraints.MinLength, ref sErrorMessage);
                }
            }
            if (result) //Incase of Unique text field validate maximum allow charecters is 50.
            {
                // For key fields this overwrites the constraint's MaxLength with 50, and the
                // change stays on the object. Take a key field with MaxLength 200 and a
                // 60-character value: it passes at 200, then fails against 50, and the message
                // cites 50.
                if (dataField.Constraints.IsKeyField == true)
                {
                    //max lenght of the text is 50. So we need to set this hardcoded in case of unique text.
                    dataField.Constraints.MaxLength = 50;
                    result = ValidateMaxLength(dataField.Value, dataField.ID, dataField.Constraints.MaxLength, ref sErrorMessage);
                }
            }
            return result;
        }

        /// <summary>
        /// The value is cast to string, so a Choice field is expected to hold a string or null. If
        /// several items are marked as input prompts, the last one's DisplayMember is used.
        /// </summary>
        private bool ValidateChoice(DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            bool inputPromptFound = false;
            string sInputPromptValue = string.Empty;
            string fieldValue = (string)dataField.Value;

            foreach (ChoiceDataSourceEntity choiceDataSource in dataField.ChoiceItemsSource)
            {
                if (choiceDataSource.IsInputPrompt)
                {
                    inputPromptFound = true;
                    sInputPromptValue = (string)choiceDataSource.DisplayMember;
                }
            }

            // Only required choices are checked; a choice that is not required always passes. An
            // empty or whitespace value fails. When a prompt item exists, choosing the prompt's
            // display text also fails.
            if (dataField.Constraints.IsRequired)
            {
                if (inputPromptFound)// Validate input prompt choice
                {
                    if (string.IsNullOrEmpty(fieldValue) || fieldValue == sInputPromptValue || fieldValue.ToString().Trim().Length == 0)
                    {
                        sErrorMessage.Append(String.Format(Msg_NullValue, dataField.ID));
                        result = false;
                    }
                }
                else // No input prompt. just validate is Empty.
                {
                    if (string.IsNullOrEmpty(fieldValue) || fieldValue.ToString().Trim().Length == 0)
                    {
                        sErrorMessage.Append(String.Format(Msg_NullValue, dataField.ID));
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same as ValidateText but without the 50-character key-field cap.
        /// </summary>
        private bool ValidateMultilineText(DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            if (dataField.Constraints.IsRequired)
            {
                result = ValidateRequiredField(dataField.Value, dataField.ID, ref sErrorMessage);
            }
            if (dataField.Constraints.IsMaxLengthSet)
            {
                if (result)
                {
                    result = ValidateMaxLength(dataField.Value, dataField.ID, dataField.Constraints.MaxLength, ref sErrorMessage);
                }
            }
            if (dataField.Constraints.IsMinLengthSet)
            {
                if (result)
                {
                    result = ValidateMinLength(dataField.Value, dataField.ID, dataField.Constraints.MinLength, ref sErrorMessage);
                }
            }
            return result;
        }

        /// <summary>
        /// Value holds serialized XML: one EntityField for Entity, an EntityField array for
        /// EntityList. A null value fails only if the field is required. A non-null value is always
        /// deserialized, even when the field is not required, so malformed XML throws instead of
        /// returning false.
        /// </summary>
        private bool ValidateEntity(DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            EntityField entityField;

            if (dataField.Value == null)
            {
                if (dataField.Constraints.IsRequired)
                {
                    sErrorMessage.Append(String.Format(Msg_NullValue, dataField.ID));
                    result = false;
                }

            }
            else if (dataField.Type == Enumerations.eProcessDataType.Entity)
            {
                StringReader stringReader = new StringReader((string)dataField.Value);
                XmlSerializer entityFieldSerializer = new XmlSerializer(typeof(EntityField));
                entityField = (EntityField)entityFieldSerializer.Deserialize(XmlReader.Create(stringReader, CreateSafeReaderSettings()));
                if (dataField.Constraints.IsRequired &&
                    string.IsNullOrEmpty(entityField.EntityID.InstanceID))
                {
                    sErrorMessage.Append(String.Format(Msg_NullValue, dataField.ID));
                    result = false;
                }
            }
            else if (dataField.Type == Enumerations.eProcessDataType.EntityList)
            {
                StringReader stringReader = new StringReader((string)dataField.Value);
                XmlSerializer entityFieldSerializer = new XmlSerializer(typeof(EntityField[]));
                EntityField[] entityFieldList = (EntityField[])entityFieldSerializer.Deserialize(XmlReader.Create(stringReader, CreateSafeReaderSettings()));
                int nTmpVal = 0;
                int nListCount = 0;
                // Fails only when every element has an empty InstanceID. An empty array also
                // fails, because 0 equals the length 0.
                if (dataField.Constraints.IsRequired)
                {
                    foreach (EntityField tmpEntityField in entityFieldList)
                    {
                        if (string.IsNullOrEmpty(tmpEntityField.EntityID.InstanceID))
                        {
                            nTmpVal += 1;
                        }
                        else
                        {
                            nListCount += 1;
                        }
                    }
                    if (nTmpVal == entityFieldList.Length)
                    {
                        sErrorMessage.Append(String.Format(Msg_NullValue, dataField.ID));
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// DTDs are ignored and no resolver is set, so parsing field XML does not fetch external
        /// entities or documents.
        /// </summary>
        private static XmlReaderSettings CreateSafeReaderSettings()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            return settings;
        }

        /// <summary>
        /// A non-null Value is cast to object[][] (rows by cells). Each non-null row must have at
        /// least as many cells as dataList has columns; null rows are skipped. Null cells are
        /// replaced in the array itself with string.Empty before checking. Two rows of three
        /// columns give six ValidateColumnData calls, and one failing cell makes the whole list
        /// fail.
        /// </summary>
        private bool ValidateList(DataFieldEntity[] dataList, DataFieldEntity dataField, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            bool finalResult = true;

            if (dataField.Value == null)
            {
                if (dataField.Constraints.IsRequired)
                {
                    sErrorMessage.Append(String.Format(Msg_NullValue, dataField.ID));
                    result = false;

                    if (finalResult)
                        finalResult = result;
                }
            }
            else if (dataField.Value != null)
            {
                object[][] data = (object[][])dataField.Value;
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i] != null)
                    {
                        for (int j = 0; j < dataList.Length; j++)
                        {
                            if (data[i][j] == null)
                                data[i][j] = string.Empty;
                            result = ValidateColumnData(dataList[j], data[i][j].ToString(), ref sErrorMessage);
                            if (finalResult)
                                finalResult = result;
                        }
                    }
                }
            }
            else
            {
                bool flag = false;
                foreach (DataFieldEntity column in dataList)
                {
                    if (column.Constraints.IsRequired)
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    finalResult = false;
                    sErrorMessage.Append(Msg_MandatoryLists);
                }
            }

            return finalResult;
        }

        /// <summary>
        /// helper function to validate if a field's value is either null or explicityl left blank.
        /// </summary>
        private bool ValidateRequiredField(object fieldValue, string fieldId, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            if ((fieldValue == null) || (fieldValue.ToString().Trim().Length == 0))
            {
                sErrorMessage.Append(String.Format(Msg_NullValue, fieldId));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Validate max length
        /// </summary>
        /// <param name="fieldValue">Field value</param>
        /// <param name="fieldId">Field Id</param>
        /// <param name="maxLength">MaxLength</param>
        /// <param name="sErrorMessage">English error message</param>
        /// <returns></returns>
        private bool ValidateMaxLength(object fieldValue, string fieldId, long maxLength, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            if (Convert.ToString(fieldValue).Length > maxLength)
            {
                result = false;
                sErrorMessage.Append(String.Format(Msg_MaxLenExceeded, fieldId, maxLength));
            }
            return result;
        }
        /// <summary>
        /// Validate minimum length
        /// </summary>
        /// <param name="fieldValue">Field value</param>
        /// <param name="fieldId">Field Id</param>
        /// <param name="minLength">MinLength</param>
        /// <param name="sErrorMessage">English error message</param>
        /// <returns></returns>
        private bool ValidateMinLength(object fieldValue, string fieldId, long minLength, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            if (Convert.ToString(fieldValue).Length < minLength)
            {
                result = false;
                sErrorMessage.Append(String.Format(Msg_MinLenExceeded, fieldId, minLength));
            }
            return result;
        }

        /// <summary>
        /// Validate maximum value
        /// </summary>
        /// <param name="fieldValue">Field value</param>
        /// <param name="fieldId">Field Id</param>
        /// <param name="maxValue">MaxValue</param>
        /// <param name="sErrorMessage">English error message</param>
        /// <returns></returns>
        private bool ValidateMaxValue(object fieldValue, string fieldId, double maxValue, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            if (fieldValue != null && fieldValue.ToString().Length > 0)
            {
                double tmpFieldValue;
                IsNumeric(fieldValue.ToString(), out tmpFieldValue);
                if (tmpFieldValue > maxValue)
                {
                    result = false;
                    sErrorMessage.Append(String.Format(Msg_MaxValueExceeded, fieldId, maxValue));
                }
            }
            return result;
        }
        /// <summary>
        /// Validate minimum value
        /// </summary>
        /// <param name="fieldValue">Field value</param>
        /// <param name="fieldId">Field Id</param>
        /// <param name="minValue">minValue</param>
        /// <param name="sErrorMessage">English error message</param>
        /// <returns></returns>
        private bool ValidateMinValue(object fieldValue, string fieldId, double minValue, ref StringBuilder sErrorMessage)
        {
            bool result = true;
            if (fieldValue != null && fieldValue.ToString().Length > 0)
            {
                double tmpFieldValue;
                IsNumeric(fieldValue.ToString(), out tmpFieldValue);
                if (tmpFieldValue < minValue)
                {
                    result = false;
                    sErrorMessage.Append(String.Format(Msg_MinValueExceeded, fieldId, minValue));
                }
            }
            return result;
        }
        /// <summary>
        /// Is numeric
        /// </summary>
        /// <param name="stringToTest"></param>
        /// <param name="newVal"></param>
        /// <returns></returns>
        private bool IsNumeric(string stringToTest, out double newVal)
        {
            if (String.IsNullOrEmpty(stringToTest))
            {
                newVal = 0.0;
                return true;
            }
            return double.TryParse(stringToTest,
                                    System.Globalization.NumberStyles.Any,
                                    System.Globalization.NumberFormatInfo.InvariantInfo,
                                    out newVal);

        }
        /// <summary>
        /// Is Decimal
        /// </summary>
        /// <param name="stringToTest"></param>
        /// <param name="newVal"></param>
        /// <returns></returns>
        private bool IsDecimal(string stringToTest, out decimal newVal)
        {
            if (String.IsNullOrEmpty(stringToTest))
            {
                newVal = 0;
                return true;
            }
            return decimal.TryParse(stringToTest,
                                     System.Globalization.NumberStyles.Any,
                                     System.Globalization.NumberFormatInfo.InvariantInfo,
                                     out newVal);
        }
        /// <summary>
        /// Date Time  validation
        /// </summary>
        /// <param name="dateString"></param>
        /// <param name="newVal"></param>
        /// <returns></returns>
        private bool IsDate(string dateString, out DateTime newVal)
        {
            return DateTime.TryParse(dateString, out newVal);
        }
        #endregion
    }

}
