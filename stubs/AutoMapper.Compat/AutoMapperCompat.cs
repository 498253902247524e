// Stand-in for the AutoMapper 7 member options that AutoMapper 8 dropped (ResolveUsing, UseValue): each hands on to MapFrom.
using System;

namespace AutoMapper
{
    public static class AutoMapperCompat
    {
        public static void ResolveUsing<TSource, TDestination, TMember, TResult>(this IMemberConfigurationExpression<TSource, TDestination, TMember> opt, Func<TSource, TResult> resolver)
            => opt.MapFrom((src, dst) => resolver(src));

        public static void ResolveUsing<TSource, TDestination, TMember, TResult>(this IMemberConfigurationExpression<TSource, TDestination, TMember> opt, Func<TSource, TDestination, TMember, ResolutionContext, TResult> resolver)
            => opt.MapFrom(resolver);

        public static void UseValue<TSource, TDestination, TMember, TValue>(this IMemberConfigurationExpression<TSource, TDestination, TMember> opt, TValue value)
            => opt.MapFrom((src, dst) => value);
    }
}
