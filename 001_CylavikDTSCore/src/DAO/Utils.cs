using System.Linq;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Cylavik.DTS.Core.DAO
{
    public static class Utils
	{
		/// <summary>
		/// Build an expression of the form: 
		/// <code>
		///		x => values.Contains(x)
		///	</code>
		/// </summary>
		/// <typeparam name="TElement">The type of element in the input query.</typeparam>
		/// <typeparam name="TValue">The type of the field being selected in the input query</typeparam>
		/// <param name="valueSelector">An expression that sets the rules for projecting, or filtering, data in <typeparamref name="TElement"/>.</param>
		/// <param name="values">The values to be included in the WHERE clause.</param>
		public static Expression<Func<TElement, bool>> BuildContainsExpression<TElement, TValue>(
			Expression<Func<TElement, TValue>> valueSelector, IEnumerable<TValue> values)
		{
			if (null == valueSelector)
			{
				throw new ArgumentNullException("valueSelector");
			}

			if (null == values)
			{
				throw new ArgumentNullException("values");
			}

			// Single throws unless the selector has exactly one parameter. It is reused so the
			// body's references still bind.
			var parameter = valueSelector.Parameters.Single<ParameterExpression>();

		    // Check for the empty set case
            if (!values.Any())
            {
                // An empty set yields e => false, since Aggregate below throws on an empty
                // sequence.
                var entityParameter = Expression.Parameter(typeof(TElement), "e");
                var falseConstant = Expression.Constant(false);
                return Expression.Lambda<Func<TElement, bool>>(falseConstant, entityParameter);
            }

            // Example: values {1, 2} with selector x => x.Id give x => x.Id == 1 | x.Id == 2. Note
            // that values is enumerated twice, here and in Any.
            var equals = values.Select(value => (Expression)Expression.Equal(valueSelector.Body, Expression.Constant(value, typeof(TValue))));
		    var body = equals.Aggregate(Expression.Or);
 
			return Expression.Lambda<Func<TElement, bool>>(body, parameter);
		}
	}
}
