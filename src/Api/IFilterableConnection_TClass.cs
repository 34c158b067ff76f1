namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Joins the last condition of an <see cref="IFilterable{TClass}"/> to the next one.
/// </summary>
public interface IFilterableConnection<TClass>
    where TClass : class
{
    IFilterable<TClass> And();

    IFilterable<TClass> Or();
}
