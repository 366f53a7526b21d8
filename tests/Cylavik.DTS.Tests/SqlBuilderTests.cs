/*
 * Checks the SQL text that SQLClause and WhereClause produce and the LINQ filter that
 * Utils.BuildContainsExpression builds, judging each only by its output.
 */
using System;
using System.Linq;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Core.SQLBuilder;
using Xunit;

namespace Cylavik.DTS.Tests
{
    public class SqlBuilderTests
    {
        [Fact]
        public void ClauseWritesOperatorAndQuotesValues()
        {
            // Numbers are written without quotes, and NOT_EQ becomes <>.
            Assert.Equal("Id = 5", new SQLClause("Id", 5, CompareOperator.EQ).ToSQL());
            Assert.Equal("Id <> 5", new SQLClause("Id", 5, CompareOperator.NOT_EQ).ToSQL());
            // LIKE puts a % on both sides of the value, so "an" is written as '%an%'.
            Assert.Equal("Name LIKE '%an%'", new SQLClause("Name", "an", CompareOperator.LIKE).ToSQL());
            // An apostrophe inside a string is doubled, so O'Hara is written as O''Hara and the
            // literal stays closed.
            Assert.Equal("Name = 'O''Hara'", new SQLClause("Name", "O'Hara", CompareOperator.EQ).ToSQL());
            // Only the date of a DateTime is kept: 17:45 on 9 March is written as midnight of that
            // day, and GT_OR_EQ becomes >=.
            Assert.Equal("Day >= DATETIME'2024-03-09 00:00:00'",
                new SQLClause("Day", new DateTime(2024, 3, 9, 17, 45, 0), CompareOperator.GT_OR_EQ).ToSQL());
        }

        [Fact]
        public void WhereJoinsClausesWithOrAndIsEmptyWithoutClauses()
        {
            var where = new WhereClause();
            // With no clauses the result is empty, so no bare Where keyword is written.
            Assert.Equal(string.Empty, where.ToSQL());
            where.Add(new SQLClause("A", 1, CompareOperator.EQ));
            where.Add(new SQLClause("B", "x", CompareOperator.EQ));
            // Clauses are joined with OR, not AND, and the expected text has two spaces after
            // Where.
            Assert.Equal("Where  A = 1 OR B = 'x'", where.ToSQL());
        }

        [Fact]
        public void ContainsExpressionMatchesOnlyTheGivenValues()
        {
            var numbers = new[] { 1, 2, 3, 4 }.AsQueryable();
            // Of the values 1 to 4, only the listed 2 and 4 pass the filter.
            Assert.Equal(new[] { 2, 4 }, numbers.Where(Utils.BuildContainsExpression<int, int>(x => x, new[] { 2, 4 })).ToArray());
            // An empty list of values lets nothing through.
            Assert.Empty(numbers.Where(Utils.BuildContainsExpression<int, int>(x => x, new int[0])));
            Assert.Throws<ArgumentNullException>(() => Utils.BuildContainsExpression<int, int>(null, new[] { 1 }));
            Assert.Throws<ArgumentNullException>(() => Utils.BuildContainsExpression<int, int>(x => x, null));
        }
    }
}
