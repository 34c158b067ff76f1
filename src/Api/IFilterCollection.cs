namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The values of a statement.
/// </summary>
public interface IFilterCollection
{
    bool Any();
}
