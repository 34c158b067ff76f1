/*
 * A shared fixture of four people with mixed null Birth and Rank, plus helpers that turn filters
 * or sequences into name arrays in source order.
 */
using GaltaZa.ExpressionBuilder.Api;

namespace GreaterThanTests;

public record Birth(int Year);

public record Person(string Name, int Age, decimal Salary, Birth? Birth = null, int? Rank = null);

public static class People
{
    public static readonly Person[] All =
    [
        new("Ann", 25, 900m, new Birth(2001)),
        new("Bob", 35, 800m, null, 40),
        new("Cid", 45, 2000m, new Birth(1981), 10),
        new("Dan", 55, 6000m),
    ];

    /// <summary>
    /// Compiles the filter's expression for Person and applies it to All.
    /// </summary>
    public static string[] Kept(IFilter filter) =>
        All.Where(filter.ToExpression<Person>().Compile()).Select(p => p.Name).ToArray();

    public static string[] Names(IEnumerable<Person> people) => people.Select(p => p.Name).ToArray();
}
