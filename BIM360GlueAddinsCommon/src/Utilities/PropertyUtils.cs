using System;
using System.Linq.Expressions;

namespace BIM360GlueAddinsCommon.Utilities
{
    public static class PropertyUtils
    {
        /// <summary>
        /// Name of the member a lambda reads, e.g. () =&gt; Title gives "Title"; value-type
        /// members come wrapped in a conversion to object, which is looked through.
        /// </summary>
        public static string GetName(Expression<Func<object>> property)
        {
            Expression body = property.Body;
            var unary = body as UnaryExpression;
            if (unary != null)
            {
                body = unary.Operand;
            }
            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression does not name a property.", "property");
            }
            return member.Member.Name;
        }
    }
}
