namespace CalvaRio.Data
{
    /// <summary>
    /// The kind of a product or process hazard, as stored in the Type columns. The values are the
    /// plan's stored format and the lookup ids of the hazard type lists.
    /// </summary>
    public enum HazardType
    {
        Biological = 1,
        Chemical = 2,
        PhysicalMetalAndNonMetal = 3,
        PhysicalNonMetal = 4,
        PhysicalMetal = 5
    }
}
