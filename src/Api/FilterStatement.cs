using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// One condition: a property path, the operation on it, its values and options.
/// </summary>
internal class FilterStatement<TPropertyType>(
    string propertyPath,
    IOperation operation,
    TPropertyType[] values,
    IFilterStatementOptions? options) : IFilterStatement
{
    private readonly FilterCollection<TPropertyType> values = new(values);

    public IFilterCollection Values => values;

    /// <summary>
    /// Reaches the member along the path from <paramref name="parameter"/> and hands it to the
    /// operation. With <see cref="OperationNullHandler.Fail_To_False"/>, each step that can hold
    /// null is checked first, so a null gives false; a Nullable step is read through .Value.
    /// </summary>
    public Expression Build(Expression parameter)
    {
        Expression member = parameter;
        Expression? notNull = null;
        foreach (string name in propertyPath.Split('.'))
        {
            member = Expression.PropertyOrField(member, name);
            bool nullable = Nullable.GetUnderlyingType(member.Type) != null;
            if (operation.Defaults.NullHandler == OperationNullHandler.Fail_To_False && (nullable || !member.Type.IsValueType))
            {
                Expression check = Expression.NotEqual(member, Expression.Constant(null, member.Type));
                notNull = notNull == null ? check : Expression.AndAlso(notNull, check);
                if (nullable)
                    member = Expression.Property(member, nameof(Nullable<int>.Value));
            }
        }

        Expression condition = operation.Build(member, values, options);

        return notNull == null ? condition : Expression.AndAlso(notNull, condition);
    }
}
