/*
 * Turns member-access lambdas into reflection-based setter delegates, instance providers and
 * member names. Every public method casts the lambda body to MemberExpression, so a body that is
 * not a plain field or property access throws InvalidCastException. The closure-style GetSetter
 * compiles the expression that yields the member's owner through GetInstanceProvider, evaluates it
 * once, and captures that instance in the returned setter.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace ZenreTix.Util
{
    public static class ExpressionUtil
    {
        /// <summary>
        /// For p =&gt; p.Name this returns (obj, value) =&gt; Name set on obj, with the reflection
        /// call repeated on every invocation.
        /// </summary>
        public static Action<T, U> GetSetter<T, U>(Expression<Func<T, U>> expression)
        {
            var memberExpression = (MemberExpression)expression.Body;
            var member = memberExpression.Member;

            if (member is PropertyInfo)
            {
                var property = (PropertyInfo)member;
                return (i, v) => property.SetValue(i, v, null);
            }
            else if (member is FieldInfo)
            {
                var field = (FieldInfo)member;
                return (i, v) => field.SetValue(i, v);
            }

            throw new ArgumentOutOfRangeException("This type of expression is not supported!");
        }

        public static Action<U> GetSetter<T, U>(Expression<Func<U>> expression)
        {
            var memberExpression = (MemberExpression)expression.Body;
            var member = memberExpression.Member;
            var getInstanceExpression = GetInstanceProvider<T>(memberExpression);
            // The owner is evaluated once, right here, so reassigning the captured variable later
            // does not redirect the setter.
            T instance = getInstanceExpression.Invoke();

            if (member is PropertyInfo)
            {
                var property = (PropertyInfo)member;
                return (v) => property.SetValue(instance, v, null);
            }
            else if (member is FieldInfo)
            {
                var field = (FieldInfo)member;
                return (v) => field.SetValue(instance, v);
            }

            throw new ArgumentOutOfRangeException("This type of expression is not supported!");
        }

        public static Func<T> GetInstanceProvider<T, U>(Expression<Func<U>> expression)
        {
            return GetInstanceProvider<T>((MemberExpression)expression.Body);
        }

        static Func<T> GetInstanceProvider<T>(MemberExpression memberExpression)
        {
            var getInstanceExpression = memberExpression.Expression;
            // A static member has no owning expression, so the provider yields default(T) and the
            // setter passes that as the instance.
            if (getInstanceExpression == null)
                return () => default(T);

            // The owner expression is compiled on every call to this method, which costs far more
            // than invoking the resulting delegate.
            return Expression.Lambda<Func<T>>(getInstanceExpression).Compile();
        }

        public static string GetMemberName<T>(Expression<Func<T>> expression)
        {
            // For () => this.Count this returns "Count".
            return ((MemberExpression)expression.Body).Member.Name;
        }
    }
}
