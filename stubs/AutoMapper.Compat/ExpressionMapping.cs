// Stand-in for AutoMapper.Extensions.ExpressionMapping: maps Expression<Func<...>> lambdas through the type maps.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace AutoMapper.Extensions.ExpressionMapping
{
    public static class MapperExpressionExtensions
    {
        public static IMapperConfigurationExpression AddExpressionMapping(this IMapperConfigurationExpression config)
        {
            config.Mappers.Insert(0, new ExpressionMapper());
            return config;
        }
    }

    public class ExpressionMapper : IObjectMapper
    {
        private static readonly MethodInfo MapMethod = typeof(ExpressionMapper).GetMethod(nameof(Map), BindingFlags.Static | BindingFlags.NonPublic);

        public bool IsMatch(TypePair context)
            => typeof(LambdaExpression).IsAssignableFrom(context.SourceType) && DelegateType(context.DestinationType) != null;

        public Expression MapExpression(IConfigurationProvider configurationProvider, ProfileMap profileMap, IMemberMap memberMap,
            Expression sourceExpression, Expression destExpression, Expression contextExpression)
            => Expression.Convert(Expression.Call(MapMethod, Expression.Convert(sourceExpression, typeof(LambdaExpression)),
                Expression.Constant(destExpression.Type), contextExpression), destExpression.Type);

        private static Type DelegateType(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Expression<>)) return type.GetGenericArguments()[0];
            }
            return null;
        }

        private static LambdaExpression Map(LambdaExpression source, Type destinationType, ResolutionContext context)
        {
            if (source == null) return null;
            var delegateType = DelegateType(destinationType);
            var types = new Dictionary<Type, Type>();
            PairTypes(source.Type, delegateType, types);
            var visitor = new MappingVisitor(types, context);
            var parameters = source.Parameters.Select(visitor.Replace).ToList();
            return Expression.Lambda(delegateType, visitor.Visit(source.Body), parameters);
        }

        private static void PairTypes(Type source, Type destination, IDictionary<Type, Type> types)
        {
            if (source == destination) return;
            if (source.IsGenericType && destination.IsGenericType && source.GetGenericTypeDefinition() == destination.GetGenericTypeDefinition())
            {
                var sourceArgs = source.GetGenericArguments();
                var destArgs = destination.GetGenericArguments();
                for (var i = 0; i < sourceArgs.Length; i++) PairTypes(sourceArgs[i], destArgs[i], types);
            }
            else
            {
                types[source] = destination;
            }
        }

        private class MappingVisitor : ExpressionVisitor
        {
            private readonly IDictionary<Type, Type> types;
            private readonly ResolutionContext context;
            private readonly Dictionary<ParameterExpression, ParameterExpression> parameters = new Dictionary<ParameterExpression, ParameterExpression>();

            public MappingVisitor(IDictionary<Type, Type> types, ResolutionContext context)
            {
                this.types = types;
                this.context = context;
            }

            private Type Substitute(Type type)
            {
                if (types.TryGetValue(type, out var mapped)) return mapped;
                if (!type.IsGenericType) return type;
                var args = type.GetGenericArguments().Select(Substitute).ToArray();
                return args.SequenceEqual(type.GetGenericArguments()) ? type : type.GetGenericTypeDefinition().MakeGenericType(args);
            }

            public ParameterExpression Replace(ParameterExpression parameter)
            {
                var type = Substitute(parameter.Type);
                var replaced = type == parameter.Type ? parameter : Expression.Parameter(type, parameter.Name);
                parameters[parameter] = replaced;
                return replaced;
            }

            protected override Expression VisitParameter(ParameterExpression node)
                => parameters.TryGetValue(node, out var replaced) ? replaced : node;

            protected override Expression VisitLambda<T>(Expression<T> node)
            {
                var lambdaParameters = node.Parameters.Select(Replace).ToList();
                return Expression.Lambda(Substitute(typeof(T)), Visit(node.Body), lambdaParameters);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                var instance = Visit(node.Object);
                var args = Visit(node.Arguments);
                var method = node.Method;
                if (method.IsGenericMethod)
                {
                    method = method.GetGenericMethodDefinition().MakeGenericMethod(method.GetGenericArguments().Select(Substitute).ToArray());
                }
                return Expression.Call(instance, method, args);
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                var instance = Visit(node.Expression);
                if (instance == null || instance.Type == node.Expression.Type) return node.Update(instance);
                var sourceValue = SourceValue(instance, node.Expression.Type, node.Member.Name);
                return sourceValue.Type == node.Type ? sourceValue : Expression.Convert(sourceValue, node.Type);
            }

            private Expression SourceValue(Expression instance, Type destinationType, string memberName)
            {
                var propertyMap = context.ConfigurationProvider.ResolveTypeMap(instance.Type, destinationType)?
                    .PropertyMaps.FirstOrDefault(p => p.DestinationName == memberName);
                if (propertyMap?.CustomMapExpression != null)
                {
                    var map = propertyMap.CustomMapExpression;
                    return new ReplaceVisitor(map.Parameters[0], instance).Visit(map.Body);
                }
                if (propertyMap != null && propertyMap.CustomMapFunction == null && propertyMap.ValueResolverConfig == null && propertyMap.SourceMembers.Any())
                {
                    return propertyMap.SourceMembers.Aggregate(instance, (current, member) => member is MethodInfo method
                        ? Expression.Call(current, method)
                        : Expression.MakeMemberAccess(current, member));
                }
                var mapped = Expression.Call(Expression.Constant(context.Mapper, typeof(IMapper)),
                    typeof(IMapper).GetMethod(nameof(IMapper.Map), new[] { typeof(object), typeof(Type), typeof(Type) }),
                    Expression.Convert(instance, typeof(object)), Expression.Constant(instance.Type), Expression.Constant(destinationType));
                return Expression.PropertyOrField(Expression.Convert(mapped, destinationType), memberName);
            }
        }

        private class ReplaceVisitor : ExpressionVisitor
        {
            private readonly ParameterExpression parameter;
            private readonly Expression replacement;

            public ReplaceVisitor(ParameterExpression parameter, Expression replacement)
            {
                this.parameter = parameter;
                this.replacement = replacement;
            }

            protected override Expression VisitParameter(ParameterExpression node) => node == parameter ? replacement : node;
        }
    }
}
