namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Joins the last condition of an <see cref="IFilterable"/> to the next one.
/// </summary>
public interface IFilterableConnection
{
    IFilterable And();

    IFilterable Or();
}
