using System;
using System.Collections.Generic;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ProcessDataFieldsEntity
    {
        private ProcessDataFieldEntity[] processFields;

        public ProcessDataFieldEntity[] Fields
        {
            get { return processFields; }
            set { processFields = value; }
        }

        /// <summary>
        /// This function takes care of the known issue wherein the 
        /// mulit-dimension arrays are getting converted to single
        /// dimension arrays during remoting.
        /// Applicable only for list type. Other types do not use 
        /// the arrays.
        /// </summary>
        public void CorrectSerialization()
        {
            // A null Fields array leaves everything unchanged. Each entry and its Field must be
            // non-null.
            if (processFields != null)
            {
                object[][] origField;
                int rowCount;
                int colCount;
                object[][] newField;


                foreach (ProcessDataFieldEntity eachProcessField in processFields)
                {
                    // Only List fields are touched. Values of other types are left as they are.
                    if (eachProcessField.Field.Type == Enumerations.eProcessDataType.List)
                    {
                        // only a non-null value that is a jagged array is corrected;
                        // any other value is reset.
                        if (eachProcessField.Field.Value != null && eachProcessField.Field.Value.GetType() == (new object[1][]).GetType())
                        {
                            origField = (object[][])eachProcessField.Field.Value;
                            // An empty outer array is left as it is.
                            if (origField.Length > 0)
                            {
                                // GetUpperBound(0) is Length - 1, so 0 means exactly one row.
                                // Outer arrays with two or more rows are kept unchanged.
                                rowCount = origField.GetUpperBound(0);

                                if (rowCount == 0)
                                {
                                    // the given array is a single dimension array.

                                    // retrieve the number of columns
                                    colCount = origField[0].Length;

                                    // create the new multi dimension array
                                    newField = new object[colCount][];

                                    // copy the data into the new multi dimension array.
                                    for (int colIndex = 0; colIndex < colCount; colIndex++)
                                    {
                                        // Each item of the single row must be an object[], or the
                                        // cast throws. Example: [[a, b, c]] becomes [a, b, c],
                                        // where a, b and c are each object[].
                                        newField[colIndex] = (object[])origField[0][colIndex];
                                    }

                                    // assign the new array to the value
                                    eachProcessField.Field.Value = newField;
                                }
                            }
                        }
                        else
                        {
                            // A List value that is null, or not an object[][], is cleared.
                            eachProcessField.Field.Value = null;
                        }
                    }
                }
            }
        }
    }
}
