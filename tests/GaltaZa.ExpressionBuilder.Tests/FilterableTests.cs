/*
 * Checks that the in-memory and queryable filter wrappers yield only the People entries that pass
 * their GreaterThan chains. Both typed and untyped interfaces are used, with connectors given
 * either as And()/Or() calls or as an argument.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GreaterThanTests;

public class FilterableTests
{
    [Fact]
    public void FilterableKeepsTheItemsThatPassWhenEnumerated()
    {
        var filterable = new Filterable<Person>(People.All);
        filterable.GreaterThan(p => p.Age, 30).And().GreaterThan("Salary", 1000m);
        Assert.Equal(["Cid", "Dan"], People.Names(filterable));

        IFilterable untyped = new Filterable<Person>(People.All);
        // Connector.Or on the first statement joins it to the next one: Age above 50 keeps Dan,
        // and Salary above 850 adds Ann and Cid.
        untyped.GreaterThan("Age", 50, Connector.Or).GreaterThan((Person p) => p.Salary, 850m);
        Assert.Equal(["Ann", "Cid", "Dan"], People.Names(untyped.Cast<Person>()));
    }

    [Fact]
    public void QueryFilterableAddsWhereToTheSourceQuery()
    {
        var query = new QueryFilterable<Person>(People.All.AsQueryable());
        // By default either Salary value suffices, so Cid stays at 2000.
        query.GreaterThan(p => p.Age, 30, Connector.And).GreaterThan(p => p.Salary, new[] { 1000m, 5000m });
        Assert.Equal(["Cid", "Dan"], People.Names(query.ToList()));
        Assert.Equal(2, query.Count());
        Assert.Equal("Where", Assert.IsAssignableFrom<MethodCallExpression>(query.Expression).Method.Name);

        IQueryFilterable untyped = new QueryFilterable<Person>(People.All.AsQueryable());
        // Bob passes only through Rank 40 above 30.
        untyped.GreaterThan("Age", 40).Or().GreaterThan((Person p) => p.Rank, 30);
        Assert.Equal(["Bob", "Cid", "Dan"], People.Names(untyped.Cast<Person>().ToList()));
    }
}
