/*
 * Wraps an IQueryable with its own Filter<TClass>. Add, And and Or calls forward to that filter
 * and return this instance, while ElementType and Provider come straight from the source. On each
 * read, the Expression property appends a Where with the filter's current lambda to the source's
 * expression. LINQ operators applied to this object, and enumeration, therefore see every
 * condition added so far.
 */
using System.Collections;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A query over <paramref name="source"/> that keeps the items that pass the conditions of its
/// <see cref="Filter{TClass}"/>: the source's expression with Where on it, run by the source's
/// provider.
/// </summary>
public class QueryFilterable<TClass>(IQueryable<TClass> source)
    : IQueryFilterable<TClass>, IQueryFilterableConnection<TClass>, IQueryFilterableConnection
    where TClass : class
{
    private readonly Filter<TClass> filter = new();

    public IQueryFilterableConnection<TClass> Add<TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
    {
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    public IQueryFilterableConnection<TClass> Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
    {
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    /// <summary>
    /// A lambda over another class keeps only its member path, which is resolved against TClass
    /// when Expression is read. A name that TClass lacks throws ArgumentException at that point.
    /// </summary>
    IQueryFilterableConnection IQueryFilterable.Add<TOther, TPropertyType>(
        Expression<Func<TOther, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options)
    {
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    IQueryFilterableConnection IQueryFilterable.Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options)
    {
        filter.Add(propertyExpression, operation, values, options);

        return this;
    }

    public IQueryFilterable<TClass> And()
    {
        filter.And();

        return this;
    }

    public IQueryFilterable<TClass> Or()
    {
        filter.Or();

        return this;
    }

    IQueryFilterable IQueryFilterableConnection.And() => And();

    IQueryFilterable IQueryFilterableConnection.Or() => Or();

    public Type ElementType => source.ElementType;

    /// <summary>
    /// Queryable.Where asks the source's provider for a query, and only that query's expression is
    /// kept. With no conditions, the lambda's body is the constant true.
    /// </summary>
    public Expression Expression => source.Where(filter.ToExpression<TClass>()).Expression;

    public IQueryProvider Provider => source.Provider;

    /// <summary>
    /// The source's provider runs the filtered expression.
    /// </summary>
    public IEnumerator<TClass> GetEnumerator() => Provider.CreateQuery<TClass>(Expression).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
