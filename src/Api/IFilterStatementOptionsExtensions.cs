namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Applies a statement's options to its values.
/// </summary>
public static class IFilterStatementOptionsExtensions
{
    /// <summary>
    /// Runs the value through each manipulator in turn; with no options or no manipulators the
    /// value comes back as it is.
    /// </summary>
    public static object? ApplyManipulators(this IFilterStatementOptions? options, object? value)
    {
        foreach (Func<object?, object?> manipulator in options?.Manipulators ?? [])
        {
            value = manipulator(value);
        }

        return value;
    }
}
