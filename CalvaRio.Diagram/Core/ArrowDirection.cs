namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// Where a connection draws arrow heads. Stored as int in the ArrowDirection column.
    /// </summary>
    public enum ArrowDirection
    {
        None,
        TwoWay,
        Forward,
        Backward
    }
}
