// A small working replacement of Entity Framework 4's ObjectContext API over Npgsql, for the
// dealership program: the queryable sets. A query reads the whole table of its set (the data is
// small) with its include paths, and the LINQ operators on it run over those entities in memory.
namespace System.Data.Objects
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    public interface IObjectSet<TEntity> : IQueryable<TEntity> where TEntity : class
    {
    }

    internal interface IObjectQuery
    {
        Type ElementType { get; }

        IEnumerable Load();
    }

    public class ObjectQuery<T> : IOrderedQueryable<T>, IObjectQuery
    {
        private readonly List<string> _includes;

        internal ObjectQuery(ObjectContext context, EntitySetMapping set, IEnumerable<string> includes)
        {
            Context = context;
            Set = set;
            _includes = new List<string>(includes);
        }

        public ObjectContext Context { get; private set; }

        internal EntitySetMapping Set { get; private set; }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression
        {
            get { return Expression.Constant(this); }
        }

        public IQueryProvider Provider
        {
            get { return ObjectQueryProvider.Instance; }
        }

        /// <summary>
        /// The same query that also loads the navigation properties the dotted path names.
        /// </summary>
        public ObjectQuery<T> Include(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("The include path is empty.", "path");
            }
            return new ObjectQuery<T>(Context, Set, _includes.Concat(new[] { path }));
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Context.Load(Set, _includes).Cast<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerable IObjectQuery.Load()
        {
            return this.ToList();
        }
    }

    public class ObjectSet<TEntity> : ObjectQuery<TEntity>, IObjectSet<TEntity> where TEntity : class
    {
        internal ObjectSet(ObjectContext context, EntitySetMapping set)
            : base(context, set, new string[0])
        {
        }
    }

    /// <summary>
    /// Runs an operator chain over an ObjectQuery: the query's entities are loaded, and the chain
    /// is run over them by LINQ to objects.
    /// </summary>
    internal sealed class ObjectQueryProvider : IQueryProvider
    {
        internal static readonly ObjectQueryProvider Instance = new ObjectQueryProvider();

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            return new StoreQuery<TElement>(expression);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            var elementType = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(StoreQuery<>).MakeGenericType(elementType), expression);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            return Expression.Lambda<Func<TResult>>(Rewrite(expression)).Compile()();
        }

        public object Execute(Expression expression)
        {
            return Expression.Lambda<Func<object>>(Expression.Convert(Rewrite(expression), typeof(object))).Compile()();
        }

        private static Expression Rewrite(Expression expression)
        {
            return new NullPropagation().Visit(new Loader().Visit(expression));
        }

        /// <summary>
        /// Puts the loaded entities of each ObjectQuery in its place, as an in-memory queryable.
        /// </summary>
        private sealed class Loader : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node)
            {
                var query = node.Value as IObjectQuery;
                if (query == null)
                {
                    return node;
                }
                var queryable = typeof(IQueryable<>).MakeGenericType(query.ElementType);
                return Expression.Constant(Queryable.AsQueryable(query.Load()), queryable);
            }
        }
    }

    /// <summary>
    /// A member or method of a null value gives the default of its type, as a null column does in
    /// the store's SQL (c.Nombre.ToLower() == x is false for a null Nombre, not an exception).
    /// </summary>
    internal sealed class NullPropagation : ExpressionVisitor
    {
        protected override Expression VisitMember(MemberExpression node)
        {
            var result = base.VisitMember(node);
            var member = result as MemberExpression;
            return member == null ? result : Guard(member.Expression, member);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var result = base.VisitMethodCall(node);
            var call = result as MethodCallExpression;
            return call == null ? result : Guard(call.Object, call);
        }

        private static Expression Guard(Expression instance, Expression access)
        {
            if (instance == null || instance is ConstantExpression || (instance.Type.IsValueType && Nullable.GetUnderlyingType(instance.Type) == null))
            {
                return access;
            }
            return Expression.Condition(Expression.Equal(instance, Expression.Constant(null, instance.Type)), Expression.Default(access.Type), access);
        }
    }

    internal sealed class StoreQuery<T> : IOrderedQueryable<T>
    {
        public StoreQuery(Expression expression)
        {
            Expression = expression;
        }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression { get; private set; }

        public IQueryProvider Provider
        {
            get { return ObjectQueryProvider.Instance; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ObjectQueryProvider.Instance.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
