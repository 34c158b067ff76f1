/*
 * Adds typed overloads whose return types keep chaining on IFilter<TClass>.
 */
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A filter over one class.
/// </summary>
public interface IFilter<TClass> : IFilter
    where TClass : class
{
    IFilterConnection<TClass> Add<TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);

    /// <summary>
    /// new hides the base string overload, which has the same parameters and differs only in its
    /// return type.
    /// </summary>
    new IFilterConnection<TClass> Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);
}
