/*
 * Offers the same set of greater-than overloads for the typed IFilter<TClass>, so chaining keeps
 * the entity type. Methods return IFilter<TClass> or IFilterConnection<TClass> instead of the
 * untyped interfaces. Each one creates a GreaterThan operation and passes the property, a value
 * array and the options to filter.Add. Single values go in as one-element arrays, and missing
 * options are passed as null. String-path overloads take TClass from the filter they extend.
 * Lambda overloads require the lambda's parameter type to be that same TClass.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GaltaZa.ExpressionBuilder;

public static class IFilter_TClass_GreaterThanExtensions
{
    /// <summary>
    /// Add is called with TPropertyType given explicitly, which fixes the element type of value
    /// instead of leaving it to inference. The returned IFilterConnection&lt;TClass&gt; is then
    /// joined straight away: Connector.And goes through And(), and every other value goes through
    /// Or(). The result is IFilter&lt;TClass&gt;.
    /// </summary>
    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        var connection = filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), value, options);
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
    /// Delegates the connector to Add rather than branching. For example, GreaterThan(p =&gt;
    /// p.Price, 10m, options, Connector.Or) sends the one-element array [10m].
    /// </summary>
    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    /// <summary>
    /// Leaves the join open: the caller continues with And() or Or() on the returned
    /// IFilterConnection&lt;TClass&gt;.
    /// </summary>
    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, IFilterStatementOptions options) where TClass : class
    {
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, IFilterStatementOptions options) where TClass : class
    {
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), [value], options);
    }

    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value) where TClass : class
    {
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), value, null);
    }

    /// <summary>
    /// No options and a one-element array: GreaterThan(p =&gt; p.Age, 30) results in
    /// Add&lt;int&gt;(p =&gt; p.Age, new GreaterThan(), [30], null).
    /// </summary>
    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value) where TClass : class
    {
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), [value], null);
    }

    /// <summary>
    /// Forwards null options, the array and the connector to Add, which yields the joined
    /// IFilter&lt;TClass&gt;.
    /// </summary>
    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType[] value, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, TPropertyType value, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }

    /// <summary>
    /// String-path version of the branching overload above. The path is plain text, so TClass comes
    /// from the filter's own type and not from the property. The same rule applies: And joins with
    /// And(), and anything else joins with Or().
    /// </summary>
    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType[] value, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        var connection = filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), value, options);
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
    /// The single value is sent as [value], with the connector passed on to Add.
    /// </summary>
    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType value, IFilterStatementOptions options, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], options, connector);
    }

    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType[] value, IFilterStatementOptions options) where TClass : class
    {
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), value, options);
    }

    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType value, IFilterStatementOptions options) where TClass : class
    {
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), [value], options);
    }

    /// <summary>
    /// String path, array values, null options; the join is chosen later on the returned
    /// connection.
    /// </summary>
    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType[] value) where TClass : class
    {
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), value, null);
    }

    public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType value) where TClass : class
    {
        // Wraps the single value into a one-element array and uses null options.
        return filter.Add<TPropertyType>(propertyExpression, new GreaterThan(), [value], null);
    }

    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType[] value, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), value, null, connector);
    }

    /// <summary>
    /// A single value with a connector and no options: [value], null and the connector go to Add,
    /// which returns IFilter&lt;TClass&gt;.
    /// </summary>
    public static IFilter<TClass> GreaterThan<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyExpression, TPropertyType value, Connector connector) where TClass : class
    {
        return filter.Add(propertyExpression, new GreaterThan(), [value], null, connector);
    }
}
