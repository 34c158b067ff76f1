using System.Collections;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// An enumerable source that yields only the items that pass its conditions.
/// </summary>
public interface IFilterable : IEnumerable
{
    IFilterableConnection Add<TClass, TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
        where TClass : class;

    IFilterableConnection Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null);
}
