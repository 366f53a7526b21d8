/*
 * Joins the held clauses into one filter string, combining them with OR.
 */
using System.Collections.Generic;

namespace Cylavik.DTS.Core.SQLBuilder
{
    public class WhereClause
    {
        private List<SQLClause> list = new List<SQLClause>();
        public List<SQLClause> List
        {
            get { return list;}
            set { list = value;}
        }

        public void Add(SQLClause clause)
        {
            this.list.Add(clause);
        }

        public string ToSQL()
        {
            // No clauses yields an empty string instead of a bare Where.
            if (list.Count < 1)
                return string.Empty;
            string sql = "Where ";
            for(int i = 0; i < list.Count; i++)
            {
                // The first clause has no OR, so clauses A = 1 and B = 2 give "Where  A = 1 OR B =
                // 2".
                if(i == 0)
                    sql = sql + " " + list[i].ToSQL();
                else
                    sql = sql + " OR " + list[i].ToSQL();
            }
            return sql;
        }
    }
}
