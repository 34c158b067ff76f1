/*
 * Adds a greater-than condition to an IFilter by passing three things to filter.Add: a property,
 * picked by lambda or by name, a new GreaterThan operation, and one or more comparison values.
 * Single-value overloads wrap the value in a one-element collection, and connector overloads
 * without options pass null in their place. Overloads that take a Connector return IFilter, ready
 * for the next condition. Those without one return the IFilterConnection from Add, on which the
 * caller calls And() or Or() to get an IFilter back.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations;

public static class IFilterGreaterThanExtensions
{
    /// <summary>
    /// Adds the statement first, then applies the connector itself on the returned connection,
    /// rather than passing it to the five-argument Add that the other connector overloads use.
    /// </summary>
    public static IFilter GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        // Each call builds its own GreaterThan instance for the statement.
        IFilterConnection addResult = filter.Add(propertyExpression, new GreaterThan(), value, options);

        // Only Connector.And selects And(); every other Connector value, including one cast from
        // an undeclared number, falls through to Or().
        if (connector == Connector.And) return addResult.And();

        return addResult.Or();
    }

    public static IFilter GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        // Worked case: GreaterThan(x => x.Age, 18, opts, Connector.Or) hands a one-element [18],
        // opts and Connector.Or to Add in a single call.
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    /// <summary>
    /// Returns the open connection, so the caller picks And() or Or() on it before adding more
    /// conditions.
    /// </summary>
    public static IFilterConnection GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterConnection GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    /// <summary>
    /// Calls the three-argument Add with no options argument at all, unlike the connector overloads
    /// below, which pass null explicitly.
    /// </summary>
    public static IFilterConnection GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IFilterConnection GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value]);
    }

    public static IFilter GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        Connector connector)
        where TClass : class
    {
        // Options are an explicit null, so Add gets the connector but no statement options.
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilter GreaterThan<TClass, TPropertyType>(
        this IFilter filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        Connector connector)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }

    /// <summary>
    /// The property is named by string, so no TClass is inferred or constrained, and a misspelt
    /// name is not caught at compile time.
    /// </summary>
    public static IFilter GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options,
        Connector connector)
    {
        IFilterConnection addResult = filter.Add(propertyExpression, new GreaterThan(), value, options);

        // Same rule as the lambda form: And only for Connector.And, Or for any other value.
        if (connector == Connector.And) return addResult.And();

        return addResult.Or();
    }

    public static IFilter GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options,
        Connector connector)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    public static IFilterConnection GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterConnection GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    public static IFilterConnection GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType[] value)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IFilterConnection GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType value)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value]);
    }

    public static IFilter GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType[] value,
        Connector connector)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilter GreaterThan<TPropertyType>(
        this IFilter filter,
        string propertyExpression,
        TPropertyType value,
        Connector connector)
    {
        // Name, value wrapped as [value], null options and the connector, in that order, match the
        // other five-argument Add calls.
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }
}
