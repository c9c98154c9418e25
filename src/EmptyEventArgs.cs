namespace Vector.FileEditors.LINConsistencyChecker.UI
{
    /// <summary>
    /// An event without arguments.
    /// </summary>
    public delegate void EmptyEventArgs();
}
