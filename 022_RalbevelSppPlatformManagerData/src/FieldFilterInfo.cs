using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
   /// <summary>
   /// Class to encaspulate the Field Filter information
   /// </summary>
   [Serializable]
   public class FieldFilterInfo :IDataObject
   {
      /// <summary>
      /// getNumberOfFields returns the literal 3, not this constant; both must change together if
      /// fields are added.
      /// </summary>
      private const int nNO_FIELDS = 3;

      #region Class_Properties
      public string Name;
      public string Operator;
      public string Value;
      #endregion

      
      #region Class_Constructors
      /// <summary>
      /// Default constructor
      /// </summary>
	  public FieldFilterInfo()
	  {
	  }// FieldFilterInfo

	  /// <summary>
	  /// The parameters shadow the fields, so the assignments need the this prefix.
	  /// </summary>
	  public FieldFilterInfo(string Name, string Operator, string Value)
	  {
	    this.Name = Name;
		this.Operator = Operator;
		this.Value = Value;
	  }// FieldFilterInfo
      #endregion

      #region Class_PropertyMethods

      /// <summary>
      /// Another accessor for the public Name field; both read and write the same storage.
      /// </summary>
      public string field_Name
      {
	    get {return this.Name;}
		set {this.Name = value;}
      }// field_Name
	  
	  public string field_Operator
      {
	    get {return this.Operator;}
	    set{this.Operator = value;}
      }// field_Operator
	  
	  public string field_Value
	  {
	    get {return this.Value;}
	    set{this.Value = value;}
	  }// field_Value
      #endregion

      #region IDataObject Implementation
      /// <summary>
      /// Implementation of IDataObject.getNumberOfFields.
      /// </summary>
      public int getNumberOfFields()
      {
         return (3);
      }// getNumberOfFields

      /// <summary>
      /// Implementation of IDataObject.getFieldDataAsArray
      /// </summary>
      /// <returns></returns>
      public object[] getFieldDataAsArray()
      {
         // Name, Operator, Value: the same order that setFieldDataFromArray reads.
         object[] ret = {this.Name, this.Operator, this.Value};
         return (ret);
      }// getFieldDataAsArray

      /// <summary>
      /// Implementation of IDataObject.setFieldDataFromArray.
      /// </summary>
      /// <param name="data"></param>
      public void setFieldDataFromArray(object[] data)
      {
        // Needs at least three entries; a non-string entry throws InvalidCastException, while null
        // is accepted.
        this.Name = (string)data[0];
        this.Operator = (string)data[1];
        this.Value = (string)data[2];
      }// setFieldDataFromArray
      #endregion
   }//FieldFilterInfo
}
