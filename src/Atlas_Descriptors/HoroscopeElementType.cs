namespace Atlas_Descriptors
{
    /// <summary>
    /// The kind of a heavenly body drawn in a kundali
    /// </summary>
    public enum HoroscopeElementType
    {
        Planet = 0,
        Cusp = 1
    }
}
