/*
 * Wraps an enumerable with its own Filter<TClass>. Every Add, And and Or call forwards to that
 * filter and returns this instance for chaining. Each enumeration builds and compiles the
 * predicate afresh and applies it lazily to the source with Where. Conditions added after one
 * enumeration therefore take part in the next.
 */
using System.Collections;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Enumerates the items of <paramref name="source"/> that pass the conditions of its
/// <see cref="Filter{TClass}"/>, judged when enumerated.
/// </summary>
public class Filterable<TClass>(IEnumerable<TClass> source)
    : IFilterable<TClass>, IFilterableConnection<TClass>, IFilterableConnection
    where TClass : class
{
    private readonly Filter<TClass> filter = new();

    public IFilterableConnection<TClass> Add<TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
    {
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    public IFilterableConnection<TClass> Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
    {
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    IFilterableConnection IFilterable.Add<TOther, TPropertyType>(
        Expression<Func<TOther, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options)
    {
        // A lambda over another class goes to the base Filter overload, which keeps only its
        // member path. That path is looked up on TClass when enumerated, and a name TClass lacks
        // throws ArgumentException at that point.
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    IFilterableConnection IFilterable.Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options)
    {
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    public IFilterable<TClass> And()
    {
        filter.And();

        return this;
    }

    public IFilterable<TClass> Or()
    {
        filter.Or();

        return this;
    }

    IFilterable IFilterableConnection.And() => And();

    IFilterable IFilterableConnection.Or() => Or();

    /// <summary>
    /// The expression is only built here, so an unknown property name throws on enumeration rather
    /// than at Add.
    /// </summary>
    public IEnumerator<TClass> GetEnumerator() => source.Where(filter.ToExpression<TClass>().Compile()).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
