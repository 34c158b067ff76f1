using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// An enumerable source of one class that yields only the items that pass its conditions.
/// </summary>
public interface IFilterable<TClass> : IFilterable, IEnumerable<TClass>
    where TClass : class
{
    IFilterableConnection<TClass> Add<TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);

    new IFilterableConnection<TClass> Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);
}
