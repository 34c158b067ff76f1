/*
 * Adds a greater-than statement to the non-generic IQueryFilterable, with the same range of
 * overloads as the generic filter: lambda or string property, one value or an array, and options
 * and connector each optional. The lambda overloads still declare TClass because the expression
 * needs an owner type. The string overloads need only TPropertyType and so drop the class
 * constraint. Each overload builds a new GreaterThan and calls the filter's Add. Overloads with a
 * connector return IQueryFilterable, and the others return IQueryFilterableConnection for the
 * caller to close with And or Or.
 */
using System;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations
{

    /// <summary>
    /// Each member extends IQueryFilterable, so the entity type is not fixed by the receiver.
    /// TClass must be given or inferred from the lambda in each call.
    /// </summary>
    public static class IQueryFilterableGreaterThanExtensions
    {
        /// <summary>
        /// Lambda-based overload with options and connector. It adds the statement through the
        /// four-argument Add and then closes the connection here. With x =&gt; x.Price, new[] { 100
        /// } and Connector.And, the result is connection.And(), ready for the next statement.
        /// </summary>
        public static IQueryFilterable GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                           Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                           TPropertyType[] value,
                                                                           IFilterStatementOptions? options,
                                                                           Connector connector )
            where TClass : class

        {
            // Unlike the generic filter, the connection here is the non-generic
            // IQueryFilterableConnection, and its And and Or lead back to IQueryFilterable.
            IQueryFilterableConnection connection = filter.Add( propertyExpression,
                                                                new GreaterThan(),
                                                                value,
                                                                options );

            // Only Connector.Or selects "or". Every other connector value, including undefined
            // ones, joins with "and".
            if ( connector != Connector.Or )
            {
                return connection.And();
            }

            return connection.Or();
        }

        /// <summary>
        /// Single-value form of the overload above. The value is wrapped in a one-element array,
        /// and options and connector go to the five-argument Add unchanged.
        /// </summary>
        public static IQueryFilterable GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                           Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                           TPropertyType value,
                                                                           IFilterStatementOptions? options,
                                                                           Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, options, connector );
        }

        /// <summary>
        /// Lambda, array and options, but no connector. The connection from Add is returned open,
        /// so the caller must choose And or Or next.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                                     Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                     TPropertyType[] value,
                                                                                     IFilterStatementOptions? options )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, options );
        }

        /// <summary>
        /// Same as the overload above but for one value, passed to Add as new[] { value }.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                                     Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                     TPropertyType value,
                                                                                     IFilterStatementOptions? options )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, options );
        }
        
        /// <summary>
        /// Lambda and array only. Null is passed for options, and the connection stays open.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                                     Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                     TPropertyType[] value)
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null );
        }

        /// <summary>
        /// Lambda and one value only. The value becomes a one-element array with null options.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                                     Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                     TPropertyType value)
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null );
        }
        
        /// <summary>
        /// Lambda, array and connector, with no options. Null options and the connector are
        /// forwarded to the five-argument Add instead of being resolved here.
        /// </summary>
        public static IQueryFilterable GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                           Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                           TPropertyType[] value,
                                                                           Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null, connector );
        }

        /// <summary>
        /// Lambda, one value and connector. The value is wrapped as new[] { value }, and null
        /// options go to the five-argument Add with the connector.
        /// </summary>
        public static IQueryFilterable GreaterThan<TClass, TPropertyType>( this IQueryFilterable filter,
                                                                           Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                           TPropertyType value,
                                                                           Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null, connector );
        }

        /// <summary>
        /// String-named version of the core overload. It has no TClass type parameter and no class
        /// constraint because the property is only text, so nothing in this method ties the name to
        /// any entity type.
        /// </summary>
        public static IQueryFilterable GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                   string propertyExpression,
                                                                   TPropertyType[] value,
                                                                   IFilterStatementOptions? options,
                                                                   Connector connector )
        {
            // TPropertyType is inferred from the value array. The connection returned here still
            // has to be closed with And or Or below.
            IQueryFilterableConnection connection = filter.Add( propertyExpression,
                                                                new GreaterThan(),
                                                                value,
                                                                options );

            // "and" is the fallback for every connector value except Connector.Or.
            if ( connector != Connector.Or )
            {
                return connection.And();
            }

            return connection.Or();
        }

        /// <summary>
        /// One value by property name, with options and connector. The value is wrapped in a
        /// one-element array, and the rest passes straight through to the five-argument Add.
        /// </summary>
        public static IQueryFilterable GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                   string propertyExpression,
                                                                   TPropertyType value,
                                                                   IFilterStatementOptions? options,
                                                                   Connector connector )
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, options, connector );
        }

        /// <summary>
        /// Property name, array and options. Add's connection is returned open for the caller to
        /// close.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                             string propertyExpression,
                                                                             TPropertyType[] value,
                                                                             IFilterStatementOptions? options )
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, options );
        }

        /// <summary>
        /// Single-value form of the overload above, sending new[] { value } to Add.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                             string propertyExpression,
                                                                             TPropertyType value,
                                                                             IFilterStatementOptions? options )
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, options );
        }

        /// <summary>
        /// Property name and array only. Options are passed as null, and the connection is returned
        /// open.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                             string                propertyExpression,
                                                                             TPropertyType[]       value )
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null );
        }

        /// <summary>
        /// Property name and one value only. The value becomes a one-element array with null
        /// options.
        /// </summary>
        public static IQueryFilterableConnection GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                             string                propertyExpression,
                                                                             TPropertyType value )
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null );
        }

        /// <summary>
        /// Property name, array and connector. Null options go with the connector to the
        /// five-argument Add, which returns IQueryFilterable.
        /// </summary>
        public static IQueryFilterable GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                   string propertyExpression,
                                                                   TPropertyType[] value,
                                                                   Connector connector )
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null, connector );
        }

        /// <summary>
        /// Property name, one value and connector. The value is wrapped as new[] { value }, and
        /// null options are forwarded with the connector.
        /// </summary>
        public static IQueryFilterable GreaterThan<TPropertyType>( this IQueryFilterable filter,
                                                                   string propertyExpression,
                                                                   TPropertyType value,
                                                                   Connector connector )
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null, connector );
        }
    }

}
