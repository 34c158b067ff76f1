/*
 * Narrows the return types of Filter's adding and joining calls to the typed interfaces, so chains
 * keep taking lambdas over TClass. Each call forwards to the base Filter, which holds every
 * condition.
 */
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A <see cref="Filter"/> over one class.
/// </summary>
public class Filter<TClass> : Filter, IFilter<TClass>, IFilterConnection<TClass>
    where TClass : class
{
    public IFilterConnection<TClass> Add<TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
    {
        // The explicit type arguments pick the base two-parameter overload. A plain call would
        // resolve to this method again and recurse.
        Add<TClass, TPropertyType>(propertyExpression, operation, values, options);

        return this;
    }

    public new IFilterConnection<TClass> Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
    {
        // base is needed here because an unqualified Add would call this hiding method itself.
        base.Add(propertyExpression, operation, values, options);

        return this;
    }

    public new IFilter<TClass> And()
    {
        base.And();

        return this;
    }

    public new IFilter<TClass> Or()
    {
        base.Or();

        return this;
    }
}
