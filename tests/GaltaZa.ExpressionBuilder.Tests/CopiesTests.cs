/*
 * Checks that the Connector overloads chain on untyped and typed filters and queries, and that a
 * statement's match option is honoured.
 */
using GaltaZa.ExpressionBuilder;
using GaltaZa.ExpressionBuilder.Api;

namespace GreaterThanTests;

public class CopiesTests
{
    [Fact]
    public void CopiesAddTheirConditions()
    {
        IFilter filter = new Filter();
        filter.GreaterThan("Age", 30, Connector.And).GreaterThan((Person p) => p.Salary, 1000m);
        Assert.Equal(["Cid", "Dan"], People.Kept(filter));

        Assert.Equal(["Dan"], People.Kept(new Filter<Person>().GreaterThan(p => p.Salary, 5000m).And()));

        IQueryFilterable query = new QueryFilterable<Person>(People.All.AsQueryable());
        query.GreaterThan((Person p) => p.Age, 50, Connector.Or).GreaterThan("Salary", 850m);
        // Cast is needed because the untyped IQueryFilterable is not an IQueryable<Person>.
        Assert.Equal(["Ann", "Cid", "Dan"], People.Names(query.Cast<Person>()));

        var typed = new QueryFilterable<Person>(People.All.AsQueryable());
        // Match All takes the place of the operation's default match, so both Age values apply.
        typed.GreaterThan("Age", new[] { 30, 40 }, new FilterStatementOptions { Match = Matches.All }, Connector.And);
        Assert.Equal(["Cid", "Dan"], People.Names(typed));
    }
}
