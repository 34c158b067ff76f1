namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Options of one statement: the match mode and the manipulators run on each value.
/// </summary>
public interface IFilterStatementOptions
{
    Matches? Match { get; }

    IEnumerable<Func<object?, object?>>? Manipulators { get; }
}
