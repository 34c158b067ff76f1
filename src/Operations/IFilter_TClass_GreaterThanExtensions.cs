/*
 * Adds a greater-than statement to a generic filter through overloads that vary in three ways: the
 * property is picked by a lambda or by a string, the value comes as one item or as an array, and
 * options and connector can each be given or left out. Each overload creates a new GreaterThan
 * operation and passes it to the filter's Add. Overloads that take a connector return an
 * IFilter<TClass>, so the next statement can follow at once. Overloads without a connector return
 * the open IFilterConnection<TClass>, and the caller must close it with And or Or before adding
 * more.
 */
using System;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations
{

    /// <summary>
    /// Each member is an extension on IFilter&lt;TClass&gt;, so it is called as
    /// filter.GreaterThan(...) and can be chained after earlier statements.
    /// </summary>
    public static class IFilter_TClass_GreaterThanExtensions
    {
        /// <summary>
        /// Lambda-based overload with both options and connector; it closes the connection itself
        /// instead of leaving that to the caller. It first calls the four-argument Add, which
        /// yields a connection, then turns the connector into And or Or. For example, x =&gt; x.Age
        /// with new[] { 18 } and Connector.Or ends in connection.Or(), so the next statement is
        /// or-joined to this one.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                          TPropertyType[] value,
                                                                          IFilterStatementOptions? options,
                                                                          Connector connector )
            where TClass : class

        {
            // TPropertyType is named explicitly here. The result is a connection that still needs
            // And or Or before it becomes an IFilter<TClass> again.
            IFilterConnection<TClass> connection = filter.Add<TPropertyType>( propertyExpression,
                                                                              new GreaterThan(),
                                                                              value,
                                                                              options );

            // Only Connector.Or gives "or". Every other value, including a default or out-of-range
            // cast, falls through to "and", so "and" is the fallback.
            if ( connector != Connector.Or )
            {
                return connection.And();
            }

            return connection.Or();
        }

        /// <summary>
        /// Single-value form of the overload above. The value is wrapped in a one-element array, so
        /// Add gets the same array shape as in the array overloads. Options and connector go to the
        /// five-argument Add unchanged, and the connector is not resolved here.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                          TPropertyType value,
                                                                          IFilterStatementOptions? options,
                                                                          Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, options, connector );
        }

        /// <summary>
        /// Array form without a connector. It returns the connection from Add as is, so the caller
        /// has to end it with And or Or.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                    TPropertyType[] value,
                                                                                    IFilterStatementOptions? options )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, options );
        }

        /// <summary>
        /// Same as the array form above but for one value, which is passed as new[] { value }.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                    TPropertyType value,
                                                                                    IFilterStatementOptions? options )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, options );
        }

        /// <summary>
        /// No options are taken, so null is passed in the options position. The open connection is
        /// returned to the caller.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                    TPropertyType[] value)
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null );
        }

        /// <summary>
        /// The shortest lambda form: one value with no options and no connector. The value becomes
        /// a one-element array with null options, and the connection is returned still open.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                                    TPropertyType value)
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null );
        }

        /// <summary>
        /// Connector without options. Null options and the connector are forwarded to the
        /// five-argument Add instead of being turned into And or Or here.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                          TPropertyType[] value,
                                                                          Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null, connector );
        }

        /// <summary>
        /// One value with a connector and no options. The value is wrapped as new[] { value }, and
        /// null options go to the five-argument Add with the connector.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          Expression<Func<TClass, TPropertyType>> propertyExpression,
                                                                          TPropertyType value,
                                                                          Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null, connector );
        }
        
        /// <summary>
        /// String-named counterpart of the lambda overload with options and connector. The property
        /// is named by text such as "Age" instead of an expression, and the string is handed to Add
        /// unchanged; nothing in this method checks that it names a member of TClass.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          string propertyExpression,
                                                                          TPropertyType[] value,
                                                                          IFilterStatementOptions? options,
                                                                          Connector connector )
            where TClass : class

        {
            // No type argument is given here; TPropertyType is inferred from the value array. The
            // result is still a connection that must be closed below.
            IFilterConnection<TClass> connection = filter.Add( propertyExpression,
                                                               new GreaterThan(),
                                                               value,
                                                               options );

            // As above, any value other than Connector.Or produces "and".
            if ( connector != Connector.Or )
            {
                return connection.And();
            }

            return connection.Or();
        }

        /// <summary>
        /// One value by property name, with options and connector. The value becomes a one-element
        /// array, and all other arguments pass straight to the five-argument Add.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          string propertyExpression,
                                                                          TPropertyType value,
                                                                          IFilterStatementOptions? options,
                                                                          Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, options, connector );
        }

        /// <summary>
        /// Array by property name, with options but no connector. Add's connection is returned open
        /// for the caller to close with And or Or.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    string propertyExpression,
                                                                                    TPropertyType[] value,
                                                                                    IFilterStatementOptions? options )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, options );
        }

        /// <summary>
        /// Single-value form of the overload above; new []{value} gives Add a one-element array.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    string propertyExpression,
                                                                                    TPropertyType value,
                                                                                    IFilterStatementOptions? options )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new []{value}, options );
        }

        /// <summary>
        /// Property name and array only. Null options are passed, and the connection is returned
        /// open.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    string propertyExpression,
                                                                                    TPropertyType[] value )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null );
        }

        /// <summary>
        /// Property name and one value only. The value is wrapped as a one-element array, and
        /// options are null.
        /// </summary>
        public static IFilterConnection<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                                    string   propertyExpression,
                                                                                    TPropertyType value )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null );
        }

        /// <summary>
        /// Property name, array and connector. Null options and the connector go to the
        /// five-argument Add, which returns an IFilter&lt;TClass&gt;.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          string propertyExpression,
                                                                          TPropertyType[] value,
                                                                          Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), value, null, connector );
        }

        /// <summary>
        /// Property name, one value and connector. The value is wrapped as new[] { value }, and
        /// null options are forwarded with the connector.
        /// </summary>
        public static IFilter<TClass> GreaterThan<TClass, TPropertyType>( this IFilter<TClass> filter,
                                                                          string propertyExpression,
                                                                          TPropertyType value,
                                                                          Connector connector )
            where TClass : class
        {
            return filter.Add( propertyExpression, new GreaterThan(), new[] { value }, null, connector );
        }
    }

}
