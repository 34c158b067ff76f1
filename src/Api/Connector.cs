namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// How a condition joins the one added after it.
/// </summary>
public enum Connector
{
    And,
    Or,
}
