namespace FileCopier
{
    /// <summary>
    /// Where a rule or a file-name definition takes its values from.
    /// </summary>
    public enum EnumRuleType
    {
        DateTime,
        XML,
        RDB
    }
}
