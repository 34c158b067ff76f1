using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A queryable source of one class that yields only the items that pass its conditions.
/// </summary>
public interface IQueryFilterable<TClass> : IQueryFilterable, IQueryable<TClass>
    where TClass : class
{
    IQueryFilterableConnection<TClass> Add<TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);

    new IQueryFilterableConnection<TClass> Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);
}
