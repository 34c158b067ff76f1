using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Helpers for operations that build expressions.
/// </summary>
public static class ExpressionExtensions
{
    /// <summary>
    /// Builds <paramref name="work"/> for each value and joins the results with OrElse for
    /// <see cref="Matches.Any"/> and AndAlso for <see cref="Matches.All"/>.
    /// </summary>
    public static Expression WorkOnValues<TPropertyType>(
        Expression member,
        IFilterCollection<TPropertyType> values,
        Matches match,
        Func<Expression, TPropertyType, Expression> work)
    {
        Func<Expression, Expression, Expression> join = match == Matches.All ? Expression.AndAlso : Expression.OrElse;

        return values.Select(value => work(member, value)).Aggregate(join);
    }
}
