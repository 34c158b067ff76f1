namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// One condition of a filter, as an operation sees it when validating.
/// </summary>
public interface IFilterStatement
{
    IFilterCollection Values { get; }
}
