namespace FileCopier
{
    /// <summary>
    /// The keys of a rule's values, as the rule editors write them.
    /// </summary>
    public enum EnumRuleValueKey
    {
        DateTimeType,
        AutoDateTime,
        DateTimeFrom,
        DateTimeTo,
        DateTimeStep,
        DateTimeFormatString,
        DateTimeToChecked,
        Filename,
        XmlPath,
        DatabaseType,
        DatabaseConnstr,
        DatabaseSql
    }
}
