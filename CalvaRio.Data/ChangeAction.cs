namespace CalvaRio.Data
{
    /// <summary>
    /// What a Change row records about its row. The values are stored in Change.Action; an add
    /// sorts before a modification of the same revision.
    /// </summary>
    public enum ChangeAction
    {
        Add = 1,
        Modify = 2,
        Delete = 3
    }

    /// <summary>
    /// Change.Action values as the viewers compare them with the stored int.
    /// </summary>
    public static class ChangeTrackingAction
    {
        public const int Inserted = (int)ChangeAction.Add;
    }
}
