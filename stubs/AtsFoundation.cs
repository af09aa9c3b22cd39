// Stand-in for the Ats platform's foundation (messages and query conditions), which is not
// here and no registry serves: only the members the plug-in and the in-memory DAL server use.
using System.Collections.Generic;

namespace Ats.Foundation.Message
{
    /// <summary>
    /// Header of a DAL answer: whether the call succeeded, and why not.
    /// </summary>
    public class AtsMsgHeader
    {
        public bool Success { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// A DAL answer: a header and a body.
    /// </summary>
    public class AtsMsg<T>
    {
        public AtsMsgHeader Header { get; set; }

        public T Body { get; set; }
    }
}

namespace Ats.Foundation.Condition
{
    public enum ConditionOperator
    {
        Equal,
        NotEqual
    }

    /// <summary>
    /// One field test of a condition.
    /// </summary>
    public class ConditionInfo
    {
        public ConditionInfo(string fieldName, object value, ConditionOperator op, bool flag)
        {
            FieldName = fieldName;
            Value = value;
            Operator = op;
            Flag = flag;
        }

        public string FieldName { get; }

        public object Value { get; }

        public ConditionOperator Operator { get; }

        /// <summary>
        /// The fourth argument the callers pass; kept as given, its meaning is the platform's.
        /// </summary>
        public bool Flag { get; }
    }

    /// <summary>
    /// A query: the table, the field tests (ANDed) and the page (PageIndex is 1-based;
    /// PageSize 0 means no paging).
    /// </summary>
    public class Condition
    {
        private readonly List<ConditionInfo> conditions = new List<ConditionInfo>();

        public string TableName { get; set; }

        public int PageIndex { get; set; } = 1;

        public int PageSize { get; set; }

        public IEnumerable<ConditionInfo> Conditions
        {
            get { return conditions; }
        }

        public void AndCondition(ConditionInfo info)
        {
            conditions.Add(info);
        }

        public void AndCondition(string fieldName, object value)
        {
            AndCondition(fieldName, value, ConditionOperator.Equal);
        }

        public void AndCondition(string fieldName, object value, ConditionOperator op)
        {
            AndCondition(fieldName, value, op, false);
        }

        public void AndCondition(string fieldName, object value, ConditionOperator op, bool flag)
        {
            conditions.Add(new ConditionInfo(fieldName, value, op, flag));
        }
    }
}
