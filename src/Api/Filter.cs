using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Collects conditions and turns them into a predicate. Conditions join in the order added, each
/// with the connector chosen after the one before it; And binds tighter than Or.
/// </summary>
public class Filter : IFilter, IFilterConnection
{
    // Groups of conditions joined with And; the groups are joined with Or.
    private readonly List<List<Func<Expression, Expression>>> groups = [];
    private bool or;

    public IFilterConnection Add<TClass, TPropertyType>(
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
        where TClass : class
    {
        return Add(PathOf(propertyExpression), operation, values, options);
    }

    public IFilterConnection Add<TPropertyType>(
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options = null)
    {
        var statement = new FilterStatement<TPropertyType>(propertyExpression, operation, values, options);
        operation.Validate(statement);
        if (or || groups.Count == 0)
            groups.Add([]);
        groups[^1].Add(statement.Build);
        or = false;

        return this;
    }

    public IFilter And()
    {
        or = false;

        return this;
    }

    public IFilter Or()
    {
        or = true;

        return this;
    }

    public Expression<Func<TClass, bool>> ToExpression<TClass>()
    {
        ParameterExpression parameter = Expression.Parameter(typeof(TClass), "x");
        Expression body = groups.Count == 0
            ? Expression.Constant(true)
            : groups.Select(group => group.Select(build => build(parameter)).Aggregate(Expression.AndAlso)).Aggregate(Expression.OrElse);

        return Expression.Lambda<Func<TClass, bool>>(body, parameter);
    }

    /// <summary>
    /// The path of names of a lambda's chain of members, such as "Birth.Year"; a conversion around
    /// it is looked through.
    /// </summary>
    private static string PathOf(LambdaExpression propertyExpression)
    {
        Expression? body = propertyExpression.Body is UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.ConvertChecked } convert
            ? convert.Operand
            : propertyExpression.Body;
        var names = new List<string>();
        while (body is MemberExpression member)
        {
            names.Insert(0, member.Member.Name);
            body = member.Expression;
        }

        if (names.Count == 0 || body != propertyExpression.Parameters[0])
            throw new ArgumentException("Must be a chain of members of the lambda's parameter", nameof(propertyExpression));

        return string.Join('.', names);
    }
}
