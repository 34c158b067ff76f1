namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Joins the last condition of an <see cref="IFilter{TClass}"/> to the next one.
/// </summary>
public interface IFilterConnection<TClass>
    where TClass : class
{
    IFilter<TClass> And();

    IFilter<TClass> Or();
}
