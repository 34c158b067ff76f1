using System.Collections;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The values of a statement, as given to Add.
/// </summary>
internal class FilterCollection<TPropertyType>(TPropertyType[] values) : IFilterCollection<TPropertyType>
{
    public bool Any() => values is { Length: > 0 };

    public IEnumerator<TPropertyType> GetEnumerator() => ((IEnumerable<TPropertyType>)values).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
