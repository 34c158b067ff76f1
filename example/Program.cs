/*
 * Filters three people three ways: with a compiled predicate from a Filter, with a Filterable
 * judged when it is enumerated, and with a QueryFilterable whose Where runs through the
 * queryable's provider.
 */
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

Person[] people = [new("Ann", 25, 900m), new("Bob", 35, 800m), new("Cid", 45, 2000m)];

var filter = new Filter<Person>();
filter.GreaterThan(p => p.Age, 30).And().GreaterThan("Salary", 1000m);
Console.WriteLine("Filter: " + string.Join(", ", people.Where(filter.ToExpression<Person>().Compile()).Select(p => p.Name)));

var filterable = new Filterable<Person>(people);
filterable.GreaterThan(p => p.Age, 30);
Console.WriteLine("Filterable: " + string.Join(", ", filterable.Select(p => p.Name)));

var query = new QueryFilterable<Person>(people.AsQueryable());
// Connector.Or after the Salary condition, which has two values, puts the Age condition in a
// second group.
query.GreaterThan(p => p.Salary, new[] { 850m, 1500m }, Connector.Or).GreaterThan(p => p.Age, 40);
Console.WriteLine("QueryFilterable: " + string.Join(", ", query.Select(p => p.Name)));

record Person(string Name, int Age, decimal Salary);
