/*
 * Overloads of GreaterThan that add a greater-than condition to a filter builder, each by calling
 * the filter's Add with a new GreaterThan operation. They vary by property (selector expression or
 * name string), value (one or an array), options (given or not) and connector (given or not).
 * Overloads without a connector return the connection step, so the caller picks And or Or next.
 * Overloads with a connector make that join and return the filterable builder, ready for the next
 * condition.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations;

/// <summary>
/// The class has no fields, so each overload acts only on its arguments and the filter it extends.
/// </summary>
public static class IQueryFilterable_TClass_GreaterThanExtensions
{
    /// <summary>
    /// Takes an array, options and a connector with a typed selector, and adds and joins the
    /// statement in one call.
    /// </summary>
    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value,
        IFilterStatementOptions               options, Connector                     connector)
        where TClass : class
    {
        // The four-argument Add returns the connection step, where And or Or still has to be
        // chosen.
        var result = filter.Add(propertyExpression, new GreaterThan(), value, options);
        // Only Connector.And selects And, and any other connector value falls through to Or.
        return connector == Connector.And ? result.And() : result.Or();
    }

    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, IFilterStatementOptions options,
        Connector                             connector)
        where TClass : class
    {
        // A single value is wrapped in a one-element array, so 5 becomes { 5 }, then passed to the
        // five-argument Add that takes the connector.
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value }, options, connector);
    }

    /// <summary>
    /// Returns the connection step, so the caller must call And or Or before adding another
    /// condition.
    /// </summary>
    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, IFilterStatementOptions options)
        where TClass : class
    {
        // Wraps the value in a one-element array and then takes the same path as the array form
        // with options.
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value }, options);
    }

    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value)
        where TClass : class
    {
        // Passes no options, so the statement gets whatever the three-argument Add applies.
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value });
    }

    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, Connector connector)
        where TClass : class
    {
        // Has a connector but no options, so null is passed for options.
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, Connector connector)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value }, null, connector);
    }

    /// <summary>
    /// Names the property by a string instead of a selector expression, and makes the And or Or
    /// join here after the four-argument Add.
    /// </summary>
    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string                        propertyExpression, TPropertyType[] value, IFilterStatementOptions options,
        Connector                     connector) where TClass : class
    {
        var result = filter.Add(propertyExpression, new GreaterThan(), value, options);
        // Uses the same rule as the selector version: And only for Connector.And, otherwise Or.
        return connector == Connector.And ? result.And() : result.Or();
    }

    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string propertyExpression, TPropertyType value, IFilterStatementOptions options, Connector connector)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value }, options, connector);
    }

    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string                        propertyExpression, TPropertyType[] value, IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string propertyExpression, TPropertyType value, IFilterStatementOptions options) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value }, options);
    }

    /// <summary>
    /// Each string-name overload matches a selector overload with the same parameters.
    /// </summary>
    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string propertyExpression, TPropertyType[] value) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IQueryFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string propertyExpression, TPropertyType value) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value });
    }

    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string propertyExpression, TPropertyType[] value, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IQueryFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string                        propertyExpression, TPropertyType value, Connector connector)
        where TClass : class
    {
        // Takes a single value by name with a connector, passes null options, and leaves the join
        // to the five-argument Add.
        return filter.Add(propertyExpression, new GreaterThan(), new [] { value }, null, connector);
    }
}
