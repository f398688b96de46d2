/*
 * Reads member names and dotted member paths out of lambda expressions, and uses those paths to
 * fetch values by reflection. NullSafeGetValue turns the lambda into a text path with
 * GetFullPropertyPath. GetNestedPropertyValue then walks that path one segment at a time from the
 * source object. It stops with null at the first missing link, so the caller's default comes back
 * instead of an exception. GetNestedPropertyTargetExpression and GetParameterExpression work on
 * the expression tree itself, cutting off the last member to get a lambda for the parent object.
 * No state is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GestionConcesionarios.Infraestructura.Helpers
{
    public static class ExpressionHelper
    {
        /// <summary>
        /// Obtains the name of the property with a lambda expression.
        /// Example of usage: string propertyName= ExpressionHelper.GetPropertyName&lt;Class&gt;(c => c.property);
        /// </summary>
        public static string GetPropertyName<TSource>(Expression<Func<TSource, object>> exceptionProperty)
        {
            if (exceptionProperty == null)
            {
                throw new ArgumentNullException(nameof(exceptionProperty));
            }
            // A reference-typed member such as c => c.Name arrives as a plain member access.
            if (exceptionProperty.Body is MemberExpression)
            {
                return ((MemberExpression)exceptionProperty.Body).Member.Name;
            }
            // A value-typed member boxed to object arrives wrapped in a Convert node. Its operand
            // is assumed to be a member access; any other operand makes the cast throw
            // InvalidCastException.
            if (exceptionProperty.Body is UnaryExpression)
            {
                return ((MemberExpression)((UnaryExpression)exceptionProperty.Body).Operand).Member.Name;
            }

            // Any other body, such as a constant or a method call, yields an empty name.
            return string.Empty;
        }

        public static TResult NullSafeGetValue<TSource, TResult>(this TSource source, Expression<Func<TSource, TResult>> expression, TResult defaultValue)
        {
            // The value is read by reflection along the text path rather than by compiling the
            // lambda, so a null anywhere on the way gives back defaultValue: with c =>
            // c.Owner.Name and a null Owner, the result is defaultValue.
            object propertyValue = GetValue(expression, source);
            return propertyValue != null ? (TResult)propertyValue : defaultValue;
        }

        public static TCastResultType NullSafeGetValue<TSource, TResult, TCastResultType>(this TSource source, Expression<Func<TSource, TResult>> expression, TCastResultType defaultValue, Func<object, TCastResultType> convertToResultToAction)
        {
            object propertyValue = GetValue(expression, source);
            // The converter only runs on a non-null value, so it never receives null.
            return propertyValue != null ? convertToResultToAction.Invoke(propertyValue) : defaultValue;
        }

        public static string GetFullPropertyPath<TSource, TResult>(Expression<Func<TSource, TResult>> expression)
        {
            // The body's text, such as "c.Owner.Name", loses the parameter prefix "c." to give
            // "Owner.Name".
            return expression.Body.ToString().Replace(expression.Parameters[0] + ".", string.Empty);
        }

        public static string GetPropertyParentPath<TSource>(Expression<Func<TSource, object>> property)
        {
            // Strips the boxing Convert node so the text is the member path itself rather than a
            // Convert(...) wrapper.
            Expression body = property.Body.NodeType == ExpressionType.Convert ? ((UnaryExpression)property.Body).Operand : property.Body;
            string[] pathSections = body.ToString().Replace(property.Parameters[0] + ".", string.Empty).Split('.');
            int sectionsCount = pathSections.Count();
            // Drops the last segment: "Owner.Address.Street" gives "Owner.Address", and a
            // one-segment path gives an empty string.
            IEnumerable<string> parentPathSections = pathSections.Take(sectionsCount - 1);
            return string.Join(".", parentPathSections);
        }

        private static object GetValue<TSource, TResult>(Expression<Func<TSource, TResult>> expression, TSource source)
        {
            string path = GetFullPropertyPath(expression);
            return GetNestedPropertyValue(path, source);
        }

        private static object GetNestedPropertyValue(string name, object obj)
        {
            // Each segment is looked up on the value produced by the segment before it, starting
            // from the source object.
            foreach (string portion in name.Split('.'))
            {
                if (obj == null)
                {
                    return null;
                }

                Type type = obj.GetType();
                // Only an indexer segment on an IEnumerable goes this way; other members, such as
                // a string's Length or a list's Count, use the property lookup.
                if (obj is IEnumerable && portion.Contains("("))
                {
                    type = (obj as IEnumerable).GetType();
                    MethodInfo get_Item = type.GetMethod("get_Item");
                    // Expects an indexer segment in the form shown by Expression.ToString, such as
                    // "Items.get_Item(2)". A non-numeric index throws FormatException.
                    int index = int.Parse(portion.Split('(')[1].Replace(")", string.Empty));
                    try
                    {
                        obj = get_Item.Invoke(obj, new object[] { index });
                    }
                    catch (Exception)
                    {
                        // A failed indexer call, for instance one with an out-of-range index,
                        // leaves null, which the next pass or the final return hands back.
                        obj = null;
                    }
                }
                else
                {
                    // A name with no matching property on the runtime type ends the walk with null
                    // rather than throwing.
                    PropertyInfo info = type.GetProperty(portion);
                    if (info == null)
                    {
                        return null;
                    }

                    obj = info.GetValue(obj, null);
                }
            }

            return obj;
        }

        public static LambdaExpression GetNestedPropertyTargetExpression<TSource, TProperty>(Expression<Func<TSource, TProperty>> targetExpression)
        {
            MemberExpression body = null;
            if (targetExpression.Body.NodeType == ExpressionType.Convert)
            {
                body = ((UnaryExpression)targetExpression.Body).Operand as MemberExpression;
            }
            if (targetExpression.Body.NodeType == ExpressionType.MemberAccess)
            {
                body = targetExpression.Body as MemberExpression;
            }

            // For c => c.Owner.Name the inner expression is c.Owner, which becomes the lambda c =>
            // c.Owner. A member read straight off the parameter, such as c => c.Name, has no
            // parent and falls through to the exception.
            if (body.Expression.NodeType != ExpressionType.Parameter)
            {
                ParameterExpression parameter = GetParameterExpression(body.Expression);
                if (parameter != null)
                {
                    return Expression.Lambda(body.Expression, parameter);
                }
            }

            throw new ArgumentException("Invalid target expression");
        }

        private static ParameterExpression GetParameterExpression(Expression expression)
        {
            // Follows the member chain down to its root. The result is null when that root is not
            // the lambda parameter, for example when a method call sits in the chain.
            while (expression.NodeType == ExpressionType.MemberAccess)
            {
                expression = ((MemberExpression)expression).Expression;
            }

            if (expression.NodeType == ExpressionType.Parameter)
            {
                return (ParameterExpression)expression;
            }

            return null;
        }
    }
}
