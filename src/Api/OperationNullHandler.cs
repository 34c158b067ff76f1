namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// What an operation does when the property, or a step on its path, is null.
/// </summary>
public enum OperationNullHandler
{
    Fail_To_False,
}
