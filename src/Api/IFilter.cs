using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A filter that collects conditions and turns them into a predicate.
/// </summary>
public interface IFilter
{
    IFilterConnection Add<TClass, TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
        where TClass : class;

    IFilterConnection Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);

    Expression<Func<TClass, bool>> ToExpression<TClass>();
}
