namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Joins the last condition of an <see cref="IQueryFilterable{TClass}"/> to the next one.
/// </summary>
public interface IQueryFilterableConnection<TClass>
    where TClass : class
{
    IQueryFilterable<TClass> And();

    IQueryFilterable<TClass> Or();
}
