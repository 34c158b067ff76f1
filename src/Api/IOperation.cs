using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// An operation that builds the condition of a statement for a member and its values.
/// </summary>
public interface IOperation
{
    string Name { get; }

    OperationDefaults Defaults { get; }

    Expression Build<TPropertyType>(Expression member, IFilterCollection<TPropertyType> values, IFilterStatementOptions? options);

    void Validate(IFilterStatement statement);
}
