namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Whether any or all of a statement's values must match.
/// </summary>
public enum Matches
{
    Any,
    All,
}
