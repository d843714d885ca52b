using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
   /// <summary>
   /// Class to encaspulate the Field Filter information
   /// </summary>
   [Serializable]
   public class FieldFilterInfo2 :IDataObject
   {
      /// <summary>
      /// Must equal the four entries in getFieldDataAsArray.
      /// </summary>
      private const int nNO_FIELDS = 4;

      #region Class_Properties
      public string Name;
      public string Operator;
      public string Value;
      public bool UseField;
      #endregion

      #region Class_Constructors
      /// <summary>
      /// Default constructor
      /// </summary>
      public FieldFilterInfo2()
      {
      }// FieldFilterInfo2

      /// <summary>
      /// The parameters shadow the fields, so the assignments need the this prefix.
      /// </summary>
      public FieldFilterInfo2(string Name, string Operator, string Value, bool UseField)
      {
         this.Name = Name;
         this.Operator = Operator;
         this.Value = Value;
         this.UseField = UseField;
      }// FieldFilterInfo2
      #endregion

      #region IDataObject Implementation
      /// <summary>
      /// Implementation of IDataObject.getNumberOfFields.
      /// </summary>
      public int getNumberOfFields()
      {
         return(nNO_FIELDS);
      }//getNumberOfFields

      /// <summary>
      /// Implementation of IDataObject.getFieldDataAsArray
      /// </summary>
      /// <returns></returns>
      public object[] getFieldDataAsArray()
      {
         // UseField is index 3 and is boxed as a bool.
         object[] ret = {this.Name, this.Operator, this.Value, this.UseField};
         return(ret);
      }//getFieldDataAsArray

      /// <summary>
      /// Implementation of IDataObject.setFieldDataFromArray.
      /// </summary>
      /// <param name="data"></param>
      public void setFieldDataFromArray(object[] data)
      {
        // Needs at least four entries; index 3 must hold a boxed bool, since a null or an integer
        // flag throws.
        this.Name     = (string)data[0];
        this.Operator = (string)data[1];
        this.Value    = (string)data[2];
        this.UseField = (bool)data[3];
      }//setFieldDataFromArray
      #endregion
   }//FieldFilterInfo2
}
