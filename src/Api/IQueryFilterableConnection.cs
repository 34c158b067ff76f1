namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Joins the last condition of an <see cref="IQueryFilterable"/> to the next one.
/// </summary>
public interface IQueryFilterableConnection
{
    IQueryFilterable And();

    IQueryFilterable Or();
}
