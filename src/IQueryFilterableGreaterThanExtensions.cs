/*
 * Adds greater-than filter statements to a non-generic IQueryFilterable, with one overload for
 * each mix of property form (typed lambda or string name), value form (single value or array),
 * options (given or omitted) and connector (given or omitted). Every overload creates a fresh
 * GreaterThan operation and passes it, with the values, to an Add method. Overloads without a
 * connector return the IQueryFilterableConnection, so the caller picks And or Or next. Overloads
 * with a connector do that step themselves and return IQueryFilterable, ready for the next
 * statement.
 */
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder;

public static class IQueryFilterableGreaterThanExtensions
{
	/// <summary>
	/// Adds the statement first and then picks the joiner: only Connector.Or yields Or(), and any
	/// other connector value yields And(). For example, values [5, 10] with Connector.Or add one
	/// statement holding both values and return connection.Or().
	/// </summary>
	public static IQueryFilterable GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options,
		Connector connector)
		where TClass : class
	{
		IQueryFilterableConnection connection = filter.Add(propertyExpression, new GreaterThan(), value, options);

		return connector == Connector.Or ? connection.Or() : connection.And();
	}

	/// <summary>
	/// Wraps the single value as a one-element array, so 7 becomes [7].
	/// IQueryFilterableAddExtensions.Add receives the connector, rather than this method joining
	/// inline as the array overload above does.
	/// </summary>
	public static IQueryFilterable GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options,
		Connector connector) where TClass : class =>
		IQueryFilterableAddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], options, connector);

	/// <summary>
	/// Leaves the connection unjoined, so the caller chooses And() or Or() afterwards.
	/// </summary>
	public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), value, options);

	public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), [value], options);

	/// <summary>
	/// Passes null for options. GreaterThan.Build reads a null options as no override, so its match
	/// mode comes from Defaults.Match (Matches.Any).
	/// </summary>
	public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), value, null);

	public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), [value], null);

	/// <summary>
	/// Array values with a connector but no options: the work goes to
	/// IQueryFilterableAddExtensions.Add with null options.
	/// </summary>
	public static IQueryFilterable GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value,
		Connector connector) where TClass : class =>
		IQueryFilterableAddExtensions.Add(filter, propertyExpression, new GreaterThan(), value, null, connector);

	public static IQueryFilterable GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value,
		Connector connector) where TClass : class =>
		IQueryFilterableAddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], null, connector);

	/// <summary>
	/// Same as the first overload, except that the property is named by a string instead of a
	/// lambda, so no TClass is needed. The joiner rule is the same: Or only for Connector.Or, And
	/// otherwise.
	/// </summary>
	public static IQueryFilterable GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options,
		Connector connector)
	{
		IQueryFilterableConnection connection = filter.Add(propertyExpression, new GreaterThan(), value, options);

		return connector == Connector.Or ? connection.Or() : connection.And();
	}

	/// <summary>
	/// Single-value string form: wraps the value as [value] and passes options and connector to
	/// IQueryFilterableAddExtensions.Add.
	/// </summary>
	public static IQueryFilterable GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options,
		Connector connector)
		 =>
		IQueryFilterableAddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], options, connector);

	/// <summary>
	/// Returns the unjoined connection for a string-named property, leaving the And/Or choice to
	/// the caller.
	/// </summary>
	public static IQueryFilterableConnection GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options) =>
		filter.Add(propertyExpression, new GreaterThan(), value, options);

	public static IQueryFilterableConnection GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options) =>
		filter.Add(propertyExpression, new GreaterThan(), [value], options);

	/// <summary>
	/// No options are given, so null is passed and the operation's defaults decide the match mode.
	/// </summary>
	public static IQueryFilterableConnection GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType[] value) =>
		filter.Add(propertyExpression, new GreaterThan(), value, null);

	public static IQueryFilterableConnection GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType value) =>
		filter.Add(propertyExpression, new GreaterThan(), [value], null);

	/// <summary>
	/// String-named property with array values and a connector: options are null and the connector
	/// goes to IQueryFilterableAddExtensions.Add.
	/// </summary>
	public static IQueryFilterable GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType[] value,
		Connector connector) =>
		IQueryFilterableAddExtensions.Add(filter, propertyExpression, new GreaterThan(), value, null, connector);

	public static IQueryFilterable GreaterThan<TPropertyType>(
		this IQueryFilterable filter,
		string propertyExpression,
		TPropertyType value,
		Connector connector) =>
		IQueryFilterableAddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], null, connector);
}
