/*
 * Checks which People a single GreaterThan statement keeps for one value, for several values under
 * any or all matching, with chained value manipulators, and with an empty value list.
 */
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GreaterThanTests;

public class GreaterThanTests
{
    [Fact]
    public void OneValueKeepsThoseAboveIt()
    {
        Assert.Equal(["Cid", "Dan"], People.Kept(new Filter<Person>().GreaterThan(p => p.Age, 40).And()));
    }

    [Fact]
    public void SeveralValuesMatchAnyByDefaultAndAllByOption()
    {
        Assert.Equal(["Ann", "Bob", "Cid", "Dan"], People.Kept(new Filter<Person>().GreaterThan(p => p.Age, new[] { 20, 50 }).And()));

        var all = new FilterStatementOptions { Match = Matches.All };
        Assert.Equal(["Dan"], People.Kept(new Filter<Person>().GreaterThan(p => p.Age, new[] { 20, 50 }, all).And()));
    }

    [Fact]
    public void ManipulatorsChangeTheValueComparedInTurn()
    {
        // Applied in list order, 20 becomes 23 and then 46, which keeps only Dan; the reverse
        // order would give 43 and keep Cid too.
        var options = new FilterStatementOptions { Manipulators = [v => (int)v! + 3, v => (int)v! * 2] };

        Assert.Equal(["Dan"], People.Kept(new Filter<Person>().GreaterThan(p => p.Age, 20, options).And()));
    }

    [Fact]
    public void NoValuesAreRejectedAtTheCall()
    {
        // The exception is thrown by the GreaterThan call itself, before any expression is built.
        Assert.Throws<ArgumentOutOfRangeException>(() => new Filter<Person>().GreaterThan(p => p.Age, Array.Empty<int>()));
    }
}
