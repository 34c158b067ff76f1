using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Adds a condition to an <see cref="IQueryFilterable"/> and joins it to the next one with a <see cref="Connector"/>.
/// </summary>
public static class IQueryFilterableAddExtensions
{
    /// <summary>
    /// Adds the condition, then calls Or() for <see cref="Connector.Or"/> and And() otherwise.
    /// </summary>
    public static IQueryFilterable Add<TClass, TPropertyType>(
        this IQueryFilterable filter,
        Expression<Func<TClass, TPropertyType>> propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options,
        Connector connector)
        where TClass : class
    {
        var connection = filter.Add(propertyExpression, operation, values, options);

        return connector == Connector.Or ? connection.Or() : connection.And();
    }

    /// <summary>
    /// The same for a property given by name.
    /// </summary>
    public static IQueryFilterable Add<TPropertyType>(
        this IQueryFilterable filter,
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options,
        Connector connector)
    {
        var connection = filter.Add(propertyExpression, operation, values, options);

        return connector == Connector.Or ? connection.Or() : connection.And();
    }
}
