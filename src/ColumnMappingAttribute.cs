using System;

/// <summary>
/// Names the spreadsheet column (or columns, the first found wins) that fills a field of a
/// config row.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class ColumnMappingAttribute : Attribute
{
    public ColumnMappingAttribute(params string[] names)
    {
    }
}
