/*
 * Walks the tree and swaps each constant that holds a non-string IEnumerable for a
 * PrintedCollection node of the same type, leaving every other node unchanged. Strings are
 * excluded because they are enumerable too. A constant int array {1, 2, 3} then prints as {1|2|3},
 * so two expressions that differ only in list contents produce different text.
 */
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;

namespace RalvaNix.Infrastructure.Kentico.Helpers
{
    /// <summary>
    /// Replaces constant collections in an expression by nodes that print their items, so the expression text tells them apart.
    /// </summary>
    public class LocalCollectionExpander : ExpressionVisitor
    {
        public static Expression Rewrite(Expression expression)
        {
            return new LocalCollectionExpander().Visit(expression);
        }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            return node.Value is IEnumerable items && !(node.Value is string) ? new PrintedCollection(node.Type, items) : (Expression)node;
        }

        /// <summary>
        /// An extension node with no Reduce override, so the rewritten tree serves for its ToString
        /// text and cannot be compiled. The items are enumerated again each time ToString is
        /// called.
        /// </summary>
        private class PrintedCollection : Expression
        {
            private readonly Type type;
            private readonly IEnumerable items;

            public PrintedCollection(Type type, IEnumerable items)
            {
                this.type = type;
                this.items = items;
            }

            public override ExpressionType NodeType => ExpressionType.Extension;

            public override Type Type => type;

            public override string ToString() => "{" + string.Join("|", items.Cast<object>()) + "}";
        }
    }
}
