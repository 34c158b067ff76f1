namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The values of a statement, typed as its property.
/// </summary>
public interface IFilterCollection<TPropertyType> : IFilterCollection, IEnumerable<TPropertyType>
{
}
