namespace Jalterex.Gps
{
    /// <summary>
    /// Kinds of address element. The numbers are the type numbers of the Place.ToString(format)
    /// templates; the source names only these three, and none is 0, the type an unparsed token
    /// falls back to.
    /// </summary>
    public enum PlaceFieldType
    {
        Street = 1,
        ZIP = 2,
        Address = 3
    }
}
