/*
 * Extracts the member an expression refers to, unwrapping lambdas and unary nodes. One such node
 * is the boxing Convert that appears when a value-type column is selected as object.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace Jalterex.Configurator.Mapping
{
    public static class ExpressionExtensions
    {
        public static MemberInfo GetMemberInfo(this Expression expression)
        {
            if (expression is MemberExpression)
            {
                return ((MemberExpression)expression).Member;
            }

            if (expression is UnaryExpression)
            {
                return ((UnaryExpression)expression).Operand.GetMemberInfo();
            }

            if (expression is MethodCallExpression)
            {
                // For a method call, the called method is returned, not a member of its target.
                return ((MethodCallExpression)expression).Method;
            }

            if (expression is LambdaExpression)
            {
                return ((LambdaExpression)expression).Body.GetMemberInfo();
            }

            // Any other node, such as a constant or a binary expression, throws
            // NotSupportedException giving the node type and the result type.
            throw new NotSupportedException(new StringBuilder().AppendLine("The expression type is not supported.")
                .Append(" * Node Type: ").Append(expression.NodeType).AppendLine()
                .Append(" * Type: ").Append(expression.Type)
                .ToString());
        }
    }
}
