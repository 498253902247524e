/*
 * Argument checks that throw ArgumentNullException or ArgumentException. The expression overloads
 * take a lambda such as () => items, compile and run it to get the value, and read the argument
 * name from the lambda body. The plain overloads take the value or condition and the name
 * directly.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Jalvetix.Common.Utils
{
    public class Guard
    {
        /// <summary>
        /// A captured parameter in () =&gt; items compiles to a field access on the closure, so its
        /// name is the argument name; a body of any other shape fails the cast with
        /// InvalidCastException.
        /// </summary>
        private static string GetMemberName<T>(Expression<Func<T>> memberExpression)
        {
            var member = (MemberExpression)memberExpression.Body;

            return member.Member.Name;
        }

        [DebuggerNonUserCode]
        public static void Null<T>(Expression<Func<T>> argument)
        {
            // The expression is compiled on every call just to read the value.
            var argumentValue = argument.Compile().Invoke();

            if (argumentValue == null)
            {
                throw new ArgumentNullException(GetMemberName(argument));
            }
        }

        [DebuggerNonUserCode]
        public static void Null(object argumentValue, string argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        [DebuggerNonUserCode]
        public static void Empty<T>(Expression<Func<T>> argument)
        {
            var argumentValue = argument.Compile().Invoke();

            // Rejects null, default(T) such as 0 or false, any empty IEnumerable including "", and
            // whitespace-only strings. Each case throws ArgumentNullException even when the value
            // is not null, so Guard.Empty(() => count) throws for a count of 0.
            if (argumentValue == null || argumentValue.Equals(default(T)) || IsEmptyCollection(argumentValue) || IsInvalidString(argumentValue))
            {
                throw new ArgumentNullException(GetMemberName(argument));
            }
        }

        [DebuggerNonUserCode]
        public static void NullOrEmpty(Expression<Func<string>> argument)
        {
            if (string.IsNullOrEmpty(argument.Compile().Invoke()))
            {
                throw new ArgumentException("Argument can not be null or empty.", GetMemberName(argument));
            }
        }

        [DebuggerNonUserCode]
        public static void NullOrWhiteSpace(Expression<Func<string>> argument)
        {
            if (string.IsNullOrWhiteSpace(argument.Compile().Invoke()))
            {
                throw new ArgumentException("Argument can not be null or white space.", GetMemberName(argument));
            }
        }

        /// <summary>
        /// Throws when condition is true, so callers pass the failure condition. The argument
        /// lambda is never run; it only supplies the name.
        /// </summary>
        [DebuggerNonUserCode]
        public static void If<T>(bool condition, Expression<Func<T>> argument)
        {
            if (condition)
            {
                throw new ArgumentException("Argument condition failed.", GetMemberName(argument));
            }
        }

        [DebuggerNonUserCode]
        public static void If<T>(bool condition, Expression<Func<T>> argument, string message)
        {
            if (condition)
            {
                throw new ArgumentException(message, GetMemberName(argument));
            }
        }

        [DebuggerNonUserCode]
        public static void If(bool condition, string argumentName)
        {
            if (condition)
            {
                throw new ArgumentException("Argument condition failed.", argumentName);
            }
        }

        [DebuggerNonUserCode]
        public static void If(bool condition, string argumentName, string message)
        {
            if (condition)
            {
                throw new ArgumentException(message, argumentName);
            }
        }

        private static bool IsEmptyCollection(object propertyValue)
        {
            var enumerable = propertyValue as IEnumerable;

            // Any stops after the first element, so a non-empty sequence is not fully enumerated.
            return enumerable != null && !enumerable.Cast<object>().Any();
        }

        private static bool IsInvalidString(object propertyValue)
        {
            var stringValue = propertyValue as string;

            return stringValue != null && string.IsNullOrWhiteSpace(stringValue);
        }
    }
}
