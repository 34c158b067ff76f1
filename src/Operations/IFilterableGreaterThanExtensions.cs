/*
 * Adds a greater-than statement to an IFilterable: each overload passes the property, given as a
 * lambda or a name, a new GreaterThan operation and the comparison values to filter.Add. A single
 * value is wrapped as [value], so every call hands Add a collection. With a Connector the overload
 * returns IFilterable, so calls chain directly. Without one it returns the IFilterableConnection
 * from Add, and the caller must call And() or Or() to get an IFilterable again. Overloads taking a
 * connector but no options pass null for the options.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations;

public static class IFilterableGreaterThanExtensions
{
    /// <summary>
    /// Like the string overload further down, this one resolves the connector locally, by calling
    /// And() or Or() on the connection that the four-argument Add returns.
    /// </summary>
    public static IFilterable GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        // addResult is the only path back to an IFilterable in this overload; Add itself returns
        // just a connection.
        IFilterableConnection addResult = filter.Add(propertyExpression, new GreaterThan(), value, options);

        // Connector.And gives And(); anything else, Or included, gives Or(), so an unexpected enum
        // value is treated as Or.
        if (connector == Connector.And) return addResult.And();

        return addResult.Or();
    }

    public static IFilterable GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        // Example: a call with value 5 passes [5], the options and the connector to Add, a
        // one-element collection in a single call.
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    /// <summary>
    /// Array form: all elements go to Add in one call rather than one call per element.
    /// </summary>
    public static IFilterableConnection GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterableConnection GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    /// <summary>
    /// Shortest lambda form: the three-argument Add receives no options argument.
    /// </summary>
    public static IFilterableConnection GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IFilterableConnection GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value]);
    }

    public static IFilterable GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        Connector connector)
        where TClass : class
    {
        // null is passed for options so the five-argument Add can still take the connector.
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilterable GreaterThan<TClass, TPropertyType>(
        this IFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        Connector connector)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }

    /// <summary>
    /// Named-property version of the first overload; with no TClass, nothing ties the name to a
    /// type at compile time.
    /// </summary>
    public static IFilterable GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options,
        Connector connector)
    {
        IFilterableConnection addResult = filter.Add(propertyExpression, new GreaterThan(), value, options);

        // Same choice as above: And for Connector.And, Or for every other value.
        if (connector == Connector.And) return addResult.And();

        return addResult.Or();
    }

    public static IFilterable GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options,
        Connector connector)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    public static IFilterableConnection GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterableConnection GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    /// <summary>
    /// Array of values with no options or connector; the caller finishes the returned connection.
    /// </summary>
    public static IFilterableConnection GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType[] value)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IFilterableConnection GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType value)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value]);
    }

    public static IFilterable GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType[] value,
        Connector connector)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilterable GreaterThan<TPropertyType>(
        this IFilterable filter,
        string propertyExpression,
        TPropertyType value,
        Connector connector)
    {
        // Final variant passes [value], null options and the connector to Add.
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }
}
