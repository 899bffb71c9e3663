namespace FM12XXConfigurator.Common
{
    /// <summary>
    /// Size of an IO element's value in a record, in bytes (an iButton ID takes 8).
    /// </summary>
    public enum DataTypeEnum
    {
        None = 0,
        Byte = 1,
        Int16 = 2,
        Int32 = 4,
        Special = 8
    }
}
