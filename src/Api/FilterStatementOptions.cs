namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Settable options of one statement.
/// </summary>
public class FilterStatementOptions : IFilterStatementOptions
{
    public Matches? Match { get; set; }

    public IEnumerable<Func<object?, object?>>? Manipulators { get; set; }
}
