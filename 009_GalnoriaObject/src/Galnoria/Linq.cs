/*
 * Extension helpers: two copy a sequence into a HashSet or a Queue, throwing ArgumentNullException
 * on null input, and one reads a property's name from a lambda.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Galnoria
{
    public static class Linq
    {
        public static HashSet<T> ToHashSet<T>(this IEnumerable<T> input)
        {
            if (input == null) throw new System.ArgumentNullException("input");
            
            HashSet<T> set = new HashSet<T>();
            // Duplicates drop out under the default comparer: {1, 2, 2} gives {1, 2}.
            foreach (var item in input) set.Add(item);
            return set;
        }

        public static Queue<T> ToQueue<T>(this IEnumerable<T> input)
        {
            if (input == null) throw new System.ArgumentNullException("input");

            Queue<T> queue = new Queue<T>();
            foreach (var item in input) queue.Enqueue(item);
            return queue;
        }
        
        public static string Name<prop>(this Expression<Func<prop, object>> expression)
        {
            LambdaExpression lamdaExpression = expression;
            // A value-type property is boxed to object, which wraps the access in a Convert node:
            // n => n.Count arrives as Convert(n.Count), so its operand is taken.
            var memberExpression = lamdaExpression.Body is UnaryExpression
                ? (lamdaExpression.Body as UnaryExpression).Operand as MemberExpression
                : lamdaExpression.Body as MemberExpression;
            // Asserts only in debug builds; elsewhere an unsupported lambda returns null.
            Debug.Assert(memberExpression != null, "Please provide a lambda expression like 'n => n.PropertyName'");
            return memberExpression == null ? null : ((PropertyInfo)memberExpression.Member).Name;
        }
    }
}
