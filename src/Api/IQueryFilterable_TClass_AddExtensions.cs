using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Adds a condition to an <see cref="IQueryFilterable{TClass}"/> and joins it to the next one with a <see cref="Connector"/>.
/// </summary>
public static class IQueryFilterable_TClass_AddExtensions
{
    /// <summary>
    /// Adds the condition, then calls Or() for <see cref="Connector.Or"/> and And() otherwise.
    /// </summary>
    public static IQueryFilterable<TClass> Add<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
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
    public static IQueryFilterable<TClass> Add<TClass, TPropertyType>(
        this IQueryFilterable<TClass> filter,
        string propertyExpression,
        IOperation operation,
        TPropertyType[] values,
        IFilterStatementOptions? options,
        Connector connector)
        where TClass : class
    {
        var connection = filter.Add(propertyExpression, operation, values, options);

        return connector == Connector.Or ? connection.Or() : connection.And();
    }
}
