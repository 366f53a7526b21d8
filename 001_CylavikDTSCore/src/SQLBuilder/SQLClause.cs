/*
 * Renders one comparison as key, operator and value, quoting the value by its runtime type;
 * WhereClause joins these into a filter.
 */
using System;

namespace Cylavik.DTS.Core.SQLBuilder
{
    public class SQLClause
    {
        private string key;
        private string op;
        private object val;

        public SQLClause(string key, object val, string op)
        {
            this.key = key;
            this.val = val;
            this.op = op;
        }
        public string Key
        {
            get { return key;}
            set { key = value;}
        }

        public object Val
        {
            get { return val;}
            set { val = value;}
        }

        public string Op
        {
            get { return op;}
            set { op = value;}
        }

        public string ToSQL()
        {
            // A DateTime becomes a DATETIME literal with the time forced to midnight, and the
            // rendered literal is stored back into val.
            if(this.val.GetType() == typeof(DateTime))
            {
                var date = (DateTime) this.val;
                this.val = "DATETIME'" + date.ToString("yyyy-MM-dd 00:00:00") + "'";
            }

            else if(this.val.GetType() == typeof(string))
            {
                // For LIKE the value is wrapped in % first; then quotes are doubled and the whole
                // is quoted, so O'Ha gives '%O''Ha%'.
                if(this.op == "LIKE")
                    this.val = "%" + val + "%";
                this.val = "'" + ((string) val).Replace("'", "''") + "'";
            }
            return String.Format("{0} {1} {2}",key, op, val);
        }
    }
}
