namespace Zentavio.Ba.Bpm.Contract
{
    /// <summary>
    /// Kind of Active Directory object searched for.
    /// </summary>
    public enum AdObjectType
    {
        User,
        Group
    }
}
