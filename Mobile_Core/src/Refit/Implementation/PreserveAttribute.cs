namespace Mobile_CoreRefitInternalGenerated
{
    /// <summary>
    /// Marks the checked-in client so that trimming keeps it, as Refit's source generator would
    /// have written beside it.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.All)]
    sealed class PreserveAttribute : global::System.Attribute
    {
    }
}
