/*
 * One mapping rule ties a value to a table column and a condition kind. The declaration order of
 * MapCondition fixes its integer values, starting with Equal at 0.
 */
namespace CnasSynchrousModel
{
    /// <summary>
    /// CNAS列的条件映射值
    /// </summary>
    public class CnasConditionMapValue
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public MapCondition Condition { get; set; }
        public string Value { get; set; }
    }

    public enum MapCondition
    {
        Equal,
        Connect,
        If,
        Except,
        Multiply,
        Cut,
        Decimalplaces,
        Add,
        CutOfBeginDown
    }
}
