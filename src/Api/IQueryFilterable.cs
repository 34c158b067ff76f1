using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A queryable source that yields only the items that pass its conditions.
/// </summary>
public interface IQueryFilterable : IQueryable
{
    IQueryFilterableConnection Add<TClass, TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
        where TClass : class;

    IQueryFilterableConnection Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);
}
