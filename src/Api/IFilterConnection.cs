namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Joins the last condition of an <see cref="IFilter"/> to the next one.
/// </summary>
public interface IFilterConnection
{
    IFilter And();

    IFilter Or();
}
