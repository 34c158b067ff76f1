/*
 * Mirrors the non-generic greater-than extensions for IQueryFilterable<TClass>, so every overload
 * keeps TClass in its return type. The result is either IQueryFilterableConnection<TClass> when no
 * connector is given, or IQueryFilterable<TClass> when one is. Each overload builds a new
 * GreaterThan operation and hands it, with the value or values, to an Add method. Even the
 * string-named overloads carry TClass, which the compiler infers from the filter argument. Single
 * values are always wrapped as one-element arrays before being added.
 */
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder;

public static class IQueryFilterable_TClass_GreaterThanExtensions
{
	/// <summary>
	/// Adds the statement and then joins it: only Connector.Or produces Or(), and every other
	/// connector value produces And(). Both joiners return IQueryFilterable&lt;TClass&gt;, so
	/// chained calls stay typed to the same class.
	/// </summary>
	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options,
		Connector connector)
		where TClass : class
	{
		IQueryFilterableConnection<TClass> connection = filter.Add(propertyExpression, new GreaterThan(), value, options);

		return connector == Connector.Or ? connection.Or() : connection.And();
	}

	/// <summary>
	/// A single value becomes [value]. IQueryFilterable_TClass_AddExtensions.Add then receives the
	/// operation, options and connector, instead of this method calling Add and joining inline.
	/// </summary>
	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options,
		Connector connector)
		where TClass : class =>
		 IQueryFilterable_TClass_AddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], options, connector);

	/// <summary>
	/// Returns the typed connection unjoined, so the caller chooses And() or Or() before continuing
	/// the chain.
	/// </summary>
	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), value, options);

	/// <summary>
	/// Single-value form of the overload above: the value is wrapped as a one-element array.
	/// </summary>
	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), [value], options);

	/// <summary>
	/// Passes null options. GreaterThan.Build treats null options as no override and uses
	/// Defaults.Match, which is Matches.Any.
	/// </summary>
	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), value, null);

	/// <summary>
	/// Simplest typed form: one value, no options, no connector. The value becomes [value] and
	/// options are null.
	/// </summary>
	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), [value], null);

	/// <summary>
	/// Array values with a connector and no options: IQueryFilterable_TClass_AddExtensions.Add is
	/// called with null for options.
	/// </summary>
	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType[] value,
		Connector connector) where TClass : class =>
		 IQueryFilterable_TClass_AddExtensions.Add(filter, propertyExpression, new GreaterThan(), value, null, connector);

	/// <summary>
	/// Single value with a connector: wrapped as [value], with null options, and passed to
	/// IQueryFilterable_TClass_AddExtensions.Add.
	/// </summary>
	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression,
		TPropertyType value,
		Connector connector) where TClass : class =>
		 IQueryFilterable_TClass_AddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], null, connector);

	/// <summary>
	/// The string-named property counterpart of the first overload. The Or/And choice follows the
	/// same rule, and the result is still typed to TClass because the filter is.
	/// </summary>
	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options,
		Connector connector)
		where TClass : class
	{
		IQueryFilterableConnection<TClass> connection = filter.Add(propertyExpression, new GreaterThan(), value, options);

		return connector == Connector.Or ? connection.Or() : connection.And();
	}

	/// <summary>
	/// Single-value string form with options and connector: wraps the value and delegates to
	/// IQueryFilterable_TClass_AddExtensions.Add.
	/// </summary>
	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options,
		Connector connector)
		where TClass : class =>
		 IQueryFilterable_TClass_AddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], options, connector);

	/// <summary>
	/// Returns the unjoined typed connection for a string-named property.
	/// </summary>
	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType[] value,
		IFilterStatementOptions options) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), value, options);

	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType value,
		IFilterStatementOptions options) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), [value], options);

	/// <summary>
	/// With no options, null is passed and Build falls back to the operation's default match mode.
	/// </summary>
	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType[] value) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), value, null);

	public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType value) where TClass : class =>
		filter.Add(propertyExpression, new GreaterThan(), [value], null);

	/// <summary>
	/// String-named property with array values and a connector. Options are null and joining is
	/// left to IQueryFilterable_TClass_AddExtensions.Add.
	/// </summary>
	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType[] value,
		Connector connector) where TClass : class =>
		 IQueryFilterable_TClass_AddExtensions.Add(filter, propertyExpression, new GreaterThan(), value, null, connector);

	public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
		this IQueryFilterable<TClass> filter,
		string propertyExpression,
		TPropertyType value,
		Connector connector) where TClass : class =>
		 IQueryFilterable_TClass_AddExtensions.Add(filter, propertyExpression, new GreaterThan(), [value], null, connector);
}
