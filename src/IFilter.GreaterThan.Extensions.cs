/*
 * Extension methods on IFilter that add a greater-than statement. Each one builds a new
 * GreaterThan operation and passes it to filter.Add along with the property, an array of values
 * and optional statement options. The property is named either by a lambda or by a string path. A
 * single value is wrapped into a one-element array. Overloads without a connector return the
 * IFilterConnection from Add, so the caller picks the join next. Overloads with a Connector return
 * an IFilter after the join is applied.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GaltaZa.ExpressionBuilder;

public static class IFilterGreaterThanExtensions
{
    /// <summary>
    /// Adds the statement and joins it at once. Connector.And calls And() on the returned
    /// connection, and any other Connector value falls through to Or(). The caller gets back an
    /// IFilter that is ready for the next statement rather than a connection.
    /// </summary>
    public static IFilter GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        var connection = filter.Add(propertyExpression, new GreaterThan(), value, options);
        if (connector == Connector.And)
        {
            return connection.And();
        }
        else
        {
            return connection.Or();
        }

    }

    /// <summary>
    /// Wraps the single value into a one-element array: GreaterThan(x =&gt; x.Age, 18, options,
    /// Connector.And) passes [18]. The connector goes to the Add overload that takes one, so this
    /// method does no branching of its own.
    /// </summary>
    public static IFilter GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    /// <summary>
    /// Leaves the join open, so the caller chooses And() or Or() on the returned IFilterConnection.
    /// </summary>
    public static IFilterConnection GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, IFilterStatementOptions options) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterConnection GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, IFilterStatementOptions options) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    public static IFilterConnection GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value) where TClass : class
    {
        // Overloads without options pass null in their place, so Add gets the same argument shape
        // in every case.
        return filter.Add(propertyExpression, new GreaterThan(), value, null);
    }

    public static IFilterConnection GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value) where TClass : class
    {
        // Shortest lambda form: GreaterThan(x => x.Age, 18) becomes Add(x => x.Age, new
        // GreaterThan(), [18], null).
        return filter.Add(propertyExpression, new GreaterThan(), [value], null);
    }

    /// <summary>
    /// Null options plus a connector, forwarded to Add, which returns the joined IFilter.
    /// </summary>
    public static IFilter GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilter GreaterThan<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }

    /// <summary>
    /// String-path counterpart of the lambda overload above. The property is given as text and has
    /// no TClass to check against. As with the lambda form, any Connector other than And ends in
    /// Or().
    /// </summary>
    public static IFilter GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType[] value, IFilterStatementOptions options, Connector connector)
    {
        var connection = filter.Add(propertyExpression, new GreaterThan(), value, options);
        if (connector == Connector.And)
        {
            return connection.And();
        }
        else
        {
            return connection.Or();
        }

    }

    /// <summary>
    /// The single value becomes [value], and the connector goes to Add instead of being branched on
    /// here.
    /// </summary>
    public static IFilter GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType value, IFilterStatementOptions options, Connector connector)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    public static IFilterConnection GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType[] value, IFilterStatementOptions options)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterConnection GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType value, IFilterStatementOptions options)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options);
    }

    /// <summary>
    /// String path with no options and no connector; the join is chosen later on the returned
    /// connection.
    /// </summary>
    public static IFilterConnection GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType[] value)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null);
    }

    public static IFilterConnection GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType value)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], null);
    }

    public static IFilter GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType[] value, Connector connector)
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    /// <summary>
    /// A single value and a connector with no options: sends [value] and null to Add along with the
    /// connector.
    /// </summary>
    public static IFilter GreaterThan<TPropertyType>(this IFilter filter, string propertyExpression, TPropertyType value, Connector connector)
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }
}
