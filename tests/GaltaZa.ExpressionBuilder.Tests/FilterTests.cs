/*
 * Checks how Filter groups conditions with And binding tighter than Or, what an empty filter
 * keeps, how null and Nullable steps on a path are handled, and where bad property paths throw.
 */
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GreaterThanTests;

public class FilterTests
{
    [Fact]
    public void UntypedFilterJoinsNamesAndLambdasThroughToExpression()
    {
        IFilter filter = new Filter();
        filter.GreaterThan("Age", 30).And().GreaterThan((Person p) => p.Salary, 1000m, Connector.And);

        Assert.Equal(["Cid", "Dan"], People.Kept(filter));
    }

    [Fact]
    public void TypedFilterJoinsByConnectorAndCalls()
    {
        var filter = new Filter<Person>();
        // Or ends the first group, so this reads Age > 30 || (Salary > 850 && Age > 50).
        filter.GreaterThan("Age", 30, Connector.Or).GreaterThan(p => p.Salary, 850m).And().GreaterThan(p => p.Age, 50);

        Assert.Equal(["Bob", "Cid", "Dan"], People.Kept(filter));
    }

    [Fact]
    public void AndBindsTighterThanOr()
    {
        // (Age > 30 && Salary > 5000) || Salary > 850
        var filter = new Filter<Person>();
        filter.GreaterThan(p => p.Age, 30).And().GreaterThan(p => p.Salary, 5000m).Or().GreaterThan(p => p.Salary, 850m);
        Assert.Equal(["Ann", "Cid", "Dan"], People.Kept(filter));

        // Age > 50 || (Salary > 850 && Age > 30)
        filter = new Filter<Person>();
        filter.GreaterThan(p => p.Age, 50, Connector.Or).GreaterThan(p => p.Salary, 850m, Connector.And).GreaterThan(p => p.Age, 30);
        Assert.Equal(["Cid", "Dan"], People.Kept(filter));
    }

    [Fact]
    public void NoConditionsKeepEveryone()
    {
        // With no groups, ToExpression's body is the constant true.
        Assert.Equal(People.Names(People.All), People.Kept(new Filter<Person>()));
    }

    [Fact]
    public void NullStepsAndNullablePropertiesGiveFalse()
    {
        // A null step on the path makes the statement false instead of throwing.
        Assert.Equal(["Ann"], People.Kept(new Filter<Person>().GreaterThan("Birth.Year", 2000).And()));
        // A Nullable member is checked against null and then read through Value.
        Assert.Equal(["Bob"], People.Kept(new Filter<Person>().GreaterThan(p => p.Rank, 30).And()));
    }

    [Fact]
    public void UnknownNamesAndNonMemberLambdasThrow()
    {
        // An unknown name passes Add and only throws when Kept builds the expression.
        Assert.Throws<ArgumentException>(() => People.Kept(new Filter<Person>().GreaterThan("Height", 2).And()));
        // A lambda body that is not a member chain is rejected by Add itself.
        Assert.Throws<ArgumentException>(() => new Filter<Person>().GreaterThan(p => p.Age + 1, 2));
    }
}
