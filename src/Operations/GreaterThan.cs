/*
 * Builds a greater-than comparison between a member expression and each filter value, defaulting
 * to Matches.Any and Fail_To_False null handling. Both Build and Validate reject a value set with
 * no entries.
 */
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations;

/// <summary>
/// Provides functionality to evaluate if a value is greater than one or more specified values.
/// </summary>
public struct GreaterThan : IOperation
{
	public GreaterThan()
	{
	}

	/// <inheritdoc/>
	public readonly string Name => nameof(GreaterThan);
	/// <inheritdoc/>
	public readonly OperationDefaults Defaults => new()
	{
		Match = Matches.Any,
		NullHandler = OperationNullHandler.Fail_To_False,
	};

	/// <inheritdoc/>
	public readonly Expression Build<TPropertyType>(
		Expression member,
		IFilterCollection<TPropertyType> values,
		IFilterStatementOptions options)
	{
		// Each value goes through options.ApplyManipulators before it becomes a constant. The
		// match mode comes from options when it sets one, otherwise from Defaults.Match.
		if (values.Any())
			return ExpressionExtensions.WorkOnValues(
				member,
				values,
				options?.Match ?? Defaults.Match,
				(Expression m, TPropertyType v) =>
					Expression.GreaterThan(
						m,
						Expression.Constant(options.ApplyManipulators(v))));

		throw new ArgumentOutOfRangeException(nameof(values), "Must have at least one value");
	}

	/// <inheritdoc/>
	public readonly void Validate(IFilterStatement statement)
	{
		// Repeats the empty check from Build so that a statement with no values is reported during
		// validation.
		if (!statement.Values.Any())
			throw new ArgumentOutOfRangeException(nameof(statement.Values), "Must have at least one value");
	}
}
