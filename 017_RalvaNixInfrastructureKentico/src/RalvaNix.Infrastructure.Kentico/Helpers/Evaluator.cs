/*
 * Works in two passes over the same tree. Nominator marks every node whose subtree contains no
 * ParameterExpression, then SubtreeEvaluator replaces each marked node with a constant holding its
 * computed value. For x => x.Age > limit, the captured access to limit is compiled and run and
 * becomes a constant such as 18, while x.Age and the comparison stay as they are.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace RalvaNix.Infrastructure.Kentico.Helpers
{
    /// <summary>
    /// Evaluates the parts of an expression that do not depend on its parameters, so captured values become constants.
    /// </summary>
    public static class Evaluator
    {
        public static Expression PartialEval(Expression expression)
        {
            var nominator = new Nominator();
            nominator.Visit(expression);
            return new SubtreeEvaluator(nominator.Candidates).Visit(expression);
        }

        private class Nominator : ExpressionVisitor
        {
            public readonly HashSet<Expression> Candidates = new HashSet<Expression>();
            private bool usesParameter;

            /// <summary>
            /// Saves the parent's flag, clears it for this subtree and ORs it back afterwards, so
            /// one parameter unmarks this node and all of its ancestors but not its siblings.
            /// </summary>
            public override Expression Visit(Expression node)
            {
                if (node == null) return null;
                var outer = usesParameter;
                usesParameter = false;
                base.Visit(node);
                if (node.NodeType == ExpressionType.Parameter) usesParameter = true;
                if (!usesParameter) Candidates.Add(node);
                usesParameter |= outer;
                return node;
            }
        }

        private class SubtreeEvaluator : ExpressionVisitor
        {
            private readonly HashSet<Expression> candidates;

            public SubtreeEvaluator(HashSet<Expression> candidates)
            {
                this.candidates = candidates;
            }

            public override Expression Visit(Expression node)
            {
                // Unmarked nodes are descended into, while a marked node is replaced whole, so its
                // children are never evaluated separately.
                if (node == null || !candidates.Contains(node)) return base.Visit(node);
                // Constants, lambdas and quotes are kept as they are rather than compiled into
                // constant values.
                if (node.NodeType == ExpressionType.Constant || node.NodeType == ExpressionType.Lambda || node.NodeType == ExpressionType.Quote) return node;
                return Expression.Constant(Expression.Lambda(node).Compile().DynamicInvoke(), node.Type);
            }
        }
    }
}
