/*
 * Adds a greater-than statement to a filter bound to one entity type, IFilterable<TClass>, through
 * filter.Add with a new GreaterThan operation and the comparison values. Because TClass comes from
 * the filter, every overload keeps the class constraint and returns types carrying TClass,
 * including those naming the property by string, so later calls stay on the same entity. Single
 * values are wrapped as [value]. Connector overloads return IFilterable<TClass>, while the rest
 * return IFilterableConnection<TClass>, which the caller closes with And() or Or(). Overloads with
 * a connector but no options send null for options.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations;

public static class IFilterable_TClass_GreaterThanExtensions
{
    /// <summary>
    /// Resolves the connector here, on the connection from the four-argument Add, instead of
    /// forwarding it to the five-argument Add.
    /// </summary>
    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        // The connection is typed with TClass, so And() and Or() below yield IFilterable<TClass>
        // without a cast.
        IFilterableConnection<TClass> addResult = filter.Add(propertyExpression, new GreaterThan(), value, options);

        // Connector.And maps to And(); every other value, including undeclared ones, maps to Or().
        if (connector == Connector.And) return addResult.And();

        return addResult.Or();
    }

    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        // For value 10 this passes a one-element [10] with the options and connector to Add in a
        // single call.
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    /// <summary>
    /// Returns the connection unfinished; chain And() or Or() on it to add the next condition.
    /// </summary>
    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    /// <summary>
    /// No options argument at all: the three-argument Add is used.
    /// </summary>
    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value]);
    }

    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType[] value,
        Connector connector)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        TPropertyType value,
        Connector connector)
        where TClass : class
    {
        // Options are null here, so only the connector accompanies the wrapped value.
        return filter.Add(propertyExpression, new GreaterThan(), [value],  null, connector);
    }

    /// <summary>
    /// The property is named by string: TClass is still fixed by the filter, but the name itself is
    /// only a string, so a wrong name is not caught by the compiler.
    /// </summary>
    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        // Same pattern as the lambda overload: Add first, then And or Or on its typed result.
        IFilterableConnection<TClass> addResult = filter.Add(propertyExpression, new GreaterThan(), value, options);

        // Any connector other than And, not only Or, ends up in Or().
        if (connector == Connector.And) return addResult.And();

        return addResult.Or();
    }

    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options,
        Connector connector)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType[] value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType value,
        IFilterStatementOptions options)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    /// <summary>
    /// Array without options: all values go to a single three-argument Add call.
    /// </summary>
    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType[] value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value);
    }

    public static IFilterableConnection<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType value)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value]);
    }

    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType[] value,
        Connector connector)
        where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilterable<TClass> GreaterThan<TClass, TPropertyType>(
        this IFilterable<TClass> filter,
        string propertyExpression,
        TPropertyType value,
        Connector connector)
        where TClass : class
    {
        // Last overload: name, [value], null options and the connector go to Add.
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }
}
