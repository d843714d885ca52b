namespace Ralbevel.Spp {

  using System;

  /// <summary>
  /// Provides information about an activity
  /// </summary>
  [Serializable]
  public class ActivityDetail : IDataObject {

    #region Private Constants

    /// <summary>
    /// Must match the length of the array built by getFieldDataAsArray and read by
    /// setFieldDataFromArray; the array helpers size the field dimension from this value.
    /// </summary>
    private const int nNO_FIELDS = 6;

    #endregion

    #region Public Member Variables

    public string ActivityName;			    // Descriptive name for the activity
    public string Script;				    // Script that should run when this activity
    public short ActivityType;				        // The type of activity
    public string ScriptProgID;				    // The type of progID
    public bool PreloadScript;			    // Boolean indicates whether to preload the script or not
    public string AssociatedFile;

    #endregion

    #region IDataObject explicit interface definition

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ActivityDetail" /> class.
    /// </summary>
    public ActivityDetail() {
    }

    /// <summary>
    /// Constructor for the class
    /// </summary>
    /// <param name="actName">Descriptive name for the activity</param>
    /// <param name="script">Script that should run when this activity</param>
    /// <param name="actType">The type of activity</param>
    /// <param name="ScriptProgId">The type of progID</param>
    /// <param name="PreloadScript">Boolean indicates whether to preload the script or not</param>
    /// <param name="AssocFile">Associated file</param>
    public ActivityDetail(string actName, string script, short actType, string ScriptProgId, bool PreloadScript, string AssocFile) {
      this.ActivityName = actName;
      this.Script = script;
      this.ActivityType = actType;
      this.ScriptProgID = ScriptProgId;
      this.PreloadScript = PreloadScript;
      this.AssociatedFile = AssocFile;
    }

    #endregion

    /// <summary>
    /// Returns the number of fields/properties the data object is encapsulating
    /// </summary>
    /// <returns>int - the number of fields/properties the data object is encapsulating</returns>
    public int getNumberOfFields() {

      return nNO_FIELDS;
    }

    /// <summary>
    /// Returns an object array representing the current ActivityDetail
    /// </summary>
    /// <returns>object[] - the ActivityDetail values as an object array</returns>
    public object[] getFieldDataAsArray() {
      // The order here is the wire order: index 0 name, 1 script, 2 type, 3 progID, 4 preload
      // flag, 5 file. Keep it in step with setFieldDataFromArray.
      object[] retObj = { ActivityName, Script, ActivityType, this.ScriptProgID, this.PreloadScript, this.AssociatedFile };

      return retObj;
    }

    /// <summary>
    /// Sets the specific ActivityDetail fields from an object array
    /// </summary>
    /// <param name="data">object[] holding the data to set the fields to</param>
    public void setFieldDataFromArray(object[] data) {
      // Expects at least six elements in the same order as getFieldDataAsArray; a shorter array
      // throws IndexOutOfRangeException.
      this.ActivityName = (string) data[0];
      this.Script = (string) data[1];
      // Unboxing needs a boxed short here; a boxed int throws InvalidCastException, as does null
      // for the short and bool slots.
      this.ActivityType =(short) data[2];
      this.ScriptProgID = (string) data[3];
      this.PreloadScript = (System.Boolean) data[4];
      this.AssociatedFile = (string) data[5];
    }

    #endregion
  }
}
