using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Converts between arrays of IDataObject and two-dimensional arrays laid out fields by
    /// objects: the first index is the field and the second is the object. Example: 3 objects with
    /// 6 fields each give an array of [6,3].
    /// </summary>
    [Serializable]
	public class DataObjectHelper
	{
		public DataObjectHelper()
		{
		}

		/// <summary>
		/// Converts the NxM Array into an array of IMetaDataObjects starting at M(1)..M(N)
		/// </summary>
		/// <param name="DataArray"></param>
		/// <param name="ClassType">Class type (e.g. typeof(RelationshipDetail[])</param>
		/// <returns></returns>
		public static object[] GetDataObjectsFromArray(object DataArray, Type ClassType)
		{
			object[] dataObjsArray=null;
			// The cast throws if DataArray is not object[,]; only a null input skips the work, and
			// then null is returned.
			object[,] dataArr = (object[,]) DataArray;
            if( dataArr != null)
            {
                // Columns are objects and rows are fields, the reverse of the usual row-per-record
                // layout.
                int nCol = dataArr.GetLength(1);
                int nRow = dataArr.GetLength(0);
                // ClassType is the element type. Array.CreateInstance makes a ClassType[], and the
                // cast to object[] works only for reference types.
                dataObjsArray=(object[])Array.CreateInstance(ClassType,nCol);  
                for (int i=0;i<nCol;i++)
                {
                    // ClassType needs a public parameterless constructor and must implement
                    // IDataObject, or this step throws.
                    object aDataObject = Activator.CreateInstance(ClassType);
                    IDataObject iDataObj = (IDataObject) aDataObject;
                    // A column's cells are copied in field order, so row j maps to field index j
                    // of setFieldDataFromArray.
                    object[] aRowData = new object[nRow];
                    for (int j=0;j<nRow;j++)
                    {
                        aRowData.SetValue(dataArr.GetValue(j,i),j);
                    }
                    iDataObj.setFieldDataFromArray(aRowData);
                    dataObjsArray.SetValue(iDataObj,i);
                }
            }
			return dataObjsArray;
		}

		/// <summary>
		/// Converts the type Variable into 2D Array of objects   
		/// </summary>
        /// <param name="variables">array based on <see cref="Variable"/>[] type</param>
		/// <returns></returns>
		public static object[,] getArrayFromVariableObjects (Variable[] variables)
		{
            object[,] vars = null;
            if(variables!=null)
            {
                // Field index 2 of each Variable is the value slot. Jagged values there are
                // rewritten in place into two-dimensional arrays.
                vars = GetArrayFromDataObjects(variables);
                
                object[,] tmpObj = null;
                for (int i=0; i<vars.GetLength(1); i++) 
                {
                    object fieldVal = vars.GetValue(2,i);
                    Array fieldValue = fieldVal as Array;
                    // Only values whose first element is itself an array are converted. Scalars,
                    // null values and flat arrays are left as they are.
                    if (fieldValue != null && IsJaggedArray(fieldValue)) {
                        // A SOAP value has one more level of nesting: the actual rows sit inside
                        // element 0.
                        if (IsJaggedArrayFromSOAP(fieldValue))
                            tmpObj = ConvertSOAPJaggedArrayTo2DArray((object[][])fieldValue);
                        else
                            tmpObj = ConvertJaggedArrayTo2DArray((object[][])fieldValue);
                        vars.SetValue(tmpObj,2,i);
                    }
                }
            }
            return vars;
		}

        /// <summary>
        /// Determines whether the specified array is jagged array.
        /// </summary>
        /// <param name="sa">The array that needs to be checked for its type.</param>
        /// <returns></returns>
        public static bool IsJaggedArray(Array sa)
        {
            bool isJagged = false;
            // Reads element 0 only, so an empty array throws IndexOutOfRangeException, and arrays
            // are judged by their first element alone.
            object fieldValue = sa.GetValue(0);
            if (fieldValue is Array) {
                isJagged = true;
            }
            return isJagged;
        }

        /// <summary>
        /// Determines whether the specified array is jagged array from SOAP.
        /// </summary>
        /// <param name="sa">The sa.</param>
        /// <returns></returns>
        public static bool IsJaggedArrayFromSOAP(Array sa)
        {
            bool isJaggedFromSOAP = false;
            Array fieldValue = sa.GetValue(0) as Array;
            if (fieldValue != null)
            {
                // True when sa[0][0] is an array, meaning three levels of nesting.
                if (fieldValue.GetValue(0) as Array != null)
                    isJaggedFromSOAP = true;
            }
            return isJaggedFromSOAP;
        }

        /// <summary>
        /// Converts the jagged array to 2D array.
        /// </summary>
        /// <param name="JaggedArray">The jagged array.</param>
        /// <returns></returns>
        public static object[,] ConvertJaggedArrayTo2DArray(object[][] JaggedArray)
        {
            int arrayLength = JaggedArray.GetLength(0);
            // The inner length is taken from the first row alone. A shorter later row throws, and
            // the extra cells of a longer one are dropped.
            object[] array = (object[])JaggedArray.GetValue(0);
            int length = array.GetLength(0);
            // The result is transposed: jagged[i][j] becomes [j,i]. Example: 2 rows of 3 give a
            // [3,2] array.
            object[,] reMadeArray = new object[length, arrayLength];
            for (int i = 0; i < arrayLength; i++)
            {
                for (int j = 0; j < length; j++)
                {
                    reMadeArray.SetValue(JaggedArray[i][j], j, i);
                }
            }

            return reMadeArray;
        }

        /// <summary>
        /// Converts the SOAP jagged array to 2D array.
        /// </summary>
        /// <param name="SOAPJaggedArray">The SOAP jagged array.</param>
        /// <returns></returns>
        public static object[,] ConvertSOAPJaggedArrayTo2DArray(object[][] SOAPJaggedArray)
        {
            // Only element 0 of the outer array is used; any later elements are ignored.
            object[] JaggedArray = (object[])SOAPJaggedArray.GetValue(0);
            int arrayLength = JaggedArray.GetLength(0);
            object[] array = (object[])JaggedArray.GetValue(0);
            int length = array.GetLength(0);
            // The same transposition as ConvertJaggedArrayTo2DArray, applied to the unwrapped
            // rows.
            object[,] reMadeArray = new object[length, arrayLength];
            for (int i = 0; i < arrayLength; i++)
            {
                object[] rowArray = (object[])JaggedArray.GetValue(i);
                for (int j = 0; j < length; j++)
                {
                    object obj = rowArray.GetValue(j);
                    reMadeArray.SetValue(obj, j, i);
                }
            }

            return reMadeArray;
        }

        /// <summary>
        /// Converts the 2D array to jagged array.
        /// </summary>
        /// <param name="Array2D">The array2 D.</param>
        /// <returns></returns>
        public static object[][] Convert2DArrayToJaggedArray(object[,] Array2D)
        {
            int length1 = Array2D.GetLength(0);
            int length2 = Array2D.GetLength(1);
            // This is the inverse of ConvertJaggedArrayTo2DArray: each column j becomes one inner
            // array. Example: [3,2] gives 2 arrays of 3.
            object[][] result = new object[length2][];

            for (int j = 0; j < length2; j++)
            {
                object[] temp = new object[length1];
                for (int i = 0; i < length1; i++)
                {
                    temp.SetValue(Array2D.GetValue(i, j), i);
                }

                result.SetValue(temp, j);
            }

            return result;
        }

		/// <summary>
		/// Returns 2dArray object from a <b>IDataObject[]</b>.
		/// The first row of  array will indicate the length of property that objects of IDataObject
		/// will have.
		/// </summary>
		/// <param name="dataObjects"><b>IDataObject</b> array</param>
		/// <returns><b>2d array of property values</b></returns>
		public static object[,] GetArrayFromDataObjects (IDataObject[] dataObjects)
		{
			object[,] dataArr = null;
			if (dataObjects != null) {
				// An empty, non-null array throws at dataObjects[0] below.
				int totalObjects = dataObjects.GetLength (0);
				IDataObject iDataObj = dataObjects[0];
				// The field count comes from the first object alone, so all objects must share one
				// type or at least one field count.
				int totalFields = iDataObj.getNumberOfFields();
				dataArr = new object[totalFields,totalObjects];
				for (int i=0;i<totalObjects;i++) {
					object[] rowData = dataObjects[i].getFieldDataAsArray();
					for (int j=0;j<totalFields;j++) {
						// Field j of object i goes to [j,i], matching the layout read by
						// GetDataObjectsFromArray.
						dataArr[j,i] = rowData[j];
					}
				}
			}
			return dataArr;
		}
		/// <summary>
		/// Returns Object[] from String[]
		/// </summary>
		/// <param name="strArray">String[]</param>
		/// <returns>Object[]</returns>
		public static object[] StringArrayToObjArray (string[] strArray) {
			object[] objArr = null;
			if (strArray != null){
				int size = strArray.GetLength(0);
				objArr = new object[size];
				// Copying into object[] boxes each element: references for strings, boxed values
				// for ints.
				Array.Copy(strArray,objArr,size);
			}
			return objArr;
		}

        /// <summary>
        /// Returns Object[] from Int[]
        /// </summary>
        /// <param name="strArray">String[]</param>
        /// <returns>Object[]</returns>
        public static object[] IntArrayToObjArray(int[] strArray)
        {
            object[] objArr = null;
            if (strArray != null)
            {
                int size = strArray.GetLength(0);
                objArr = new object[size];
                Array.Copy(strArray, objArr, size);
            }
            return objArr;
        }

		/// <summary>
		/// Returns String[] from Object
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>String[]</returns>
		public static string[] ObjArrayToStringArray (object obj) {
			
			string [] strArr = null;
			if (obj == null) {
				return strArr;
			}
			Array objArr = (Array) obj;
			strArr = new string[objArr.Length];
			for (int i=0; i<objArr.Length; i++) {
				// A null element throws NullReferenceException here; obj must be an Array or the
				// cast above throws.
				strArr[i] = objArr.GetValue(i).ToString();
			}
			return strArr;
		}

		/// <summary>
		/// Returns Object[,] from String[,] where the first row of Object[,] is set
		/// to NoOfProperties, the rest are set to strArray
		/// </summary>
		/// <param name="strArray">String[,]</param>
		/// <param name="nNoProperties">nNumber of properties</param>
		/// <returns>Object[], case(2D w/ first row being nNoOfProperties</returns>
		public static object[,] String2dArrayToObj2dArray(string[,] strArray, int nNoProperties)
		{
			// Input is records by properties; the output is transposed to properties by records.
			// Example: [4,2] with nNoProperties 2 gives [2,4].
			int nArrLength = strArray.GetLength(0);
			object[, ] objArr = new object [nNoProperties, nArrLength];
			for (int i=0; i < nArrLength; i++) {
				// nNoProperties must not exceed the input's second dimension, or reading
				// strArray[i,j] throws.
				for (int j=0; j<nNoProperties; j++) {
					objArr[j, i] = strArray[i,j];
				}
			}
			return objArr;
		}

		/// <summary>
		/// Returns String[] from Object[,] representing Property (nNoOfProperties) fields at index 0
		/// </summary>
		/// <param name="Array2d">Array2d</param>
		/// <returns></returns>
		public static string[] Get1dStrArrayFrom2dObjArray(object Array2d)
		{
			string[] strArr = null;

			if (Array2d != null) {
				object[,] objArr = (object[,]) Array2d;
				// Only the first field row is read, one string per object. Example: [6,3] gives 3
				// strings.
				int intLowerBnd = objArr.GetLowerBound(1);
				int intUpperBnd = objArr.GetUpperBound(1);
				int intLength = intUpperBnd - intLowerBnd + 1;
				strArr = new string[intLength];		
				for (int i=0; i < intLength; i++) {
					// A null cell throws NullReferenceException on ToString.
					strArr[i] = objArr[0,i].ToString();
				}
			}
			
			return strArr;
		}

		/// <summary>
		/// Returns Object[,] from String[]
		/// </summary>
		/// <param name="StringArray1d">String[]</param>
		/// <returns></returns>
		public static object[,] Get2dObjArrayFrom1dStrArray(string[] StringArray1d)
		{
			object[,] objArr = null;

			if (StringArray1d != null) {
				int intLength = StringArray1d.GetLength(0);
				// Builds a single field row, the reverse of Get1dStrArrayFrom2dObjArray.
				objArr = new object[1, intLength];
				for (int i=0; i < intLength; i++) {
					objArr[0,i] = StringArray1d[i];
				}
			}
			return objArr;
		}
	}

	/// <summary>
	/// Writes values to the console; a null input prints a notice instead of throwing.
	/// </summary>
	public class DisplayHelper
	{
		public DisplayHelper()
		{
		}
		public static void Display2dArray(IDataObject[] dataObjects)
		{
			if (dataObjects == null)
			{
				Console.WriteLine("No Values returned");
				return; 
			} 
			int totalObjects = dataObjects.GetLength (0);
			// An empty, non-null array throws here, and the field count is taken from the first
			// object.
			IDataObject iDataObj = dataObjects[0];
			int totalFields = iDataObj.getNumberOfFields();
			for (int i=0;i<totalObjects;i++) 
			{
				// Each object starts on a new line, with its fields separated by tabs.
				Console.Write("\n");
				object[] rowData = dataObjects[i].getFieldDataAsArray();
				for (int j=0;j<totalFields;j++) 
				{
					Console.Write(rowData[j]); 
					Console.Write("\t");
				}
			}
			
		}

		public static void Display1dArray(IDataObject dataObject)
		{
			if (dataObject == null)
			{
				Console.WriteLine("No Values returned");
				return; 
			}
			int totalFields = dataObject.getNumberOfFields();
			object[] rowData = dataObject.getFieldDataAsArray();
			for (int j=0;j<totalFields;j++) 
			{
				Console.Write(rowData[j]); 
				Console.Write("\t");
			}
		}

		public static void Display1dArray (object[] dataObject)
		{
			if (dataObject == null)
			{
				Console.WriteLine("No Values returned");
				return; 
			}
			for (int j=0; j<dataObject.Length; j++) 
			{
				Console.Write(dataObject[j]); 
				// Unlike the IDataObject overload, each element goes on its own line.
				Console.Write("\n");
			}

		}

		public static void Display(object data)
		{
			if (data == null) {
				Console.WriteLine("No Values returned");
				return;
			}
			Console.Write(data);
			Console.Write("\n");
		}
	}
}
