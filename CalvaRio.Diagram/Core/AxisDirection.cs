namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// Which side of a shape an axis stands for: Backward for left or top, Forward for right or
    /// bottom, None for a guide that matches either.
    /// </summary>
    public enum AxisDirection
    {
        None,
        Backward,
        Forward
    }
}
