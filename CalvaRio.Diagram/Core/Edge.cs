namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// The side of a shape a connector sits on. Stored as int in the StartEdge/EndEdge columns.
    /// </summary>
    public enum Edge
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
