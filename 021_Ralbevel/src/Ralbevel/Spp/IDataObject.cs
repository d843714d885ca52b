namespace Ralbevel.Spp
{
    /// <summary>
    /// A data class that DataObjectHelper moves to and from the engine's two-dimensional arrays:
    /// one column of getNumberOfFields() cells per object, in the class's own field order.
    /// </summary>
    public interface IDataObject
    {
        int getNumberOfFields();
        object[] getFieldDataAsArray();
        void setFieldDataFromArray(object[] DataArray);
    }
}
