namespace GestionConcesionarios.Infraestructura.Data.Core.Extensiones
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// Include for the object sets the unit of work hands out as IObjectSet: the related rows
    /// named by the path are loaded with the query. A query that is not an ObjectQuery is returned
    /// as it is.
    /// </summary>
    public static class IncludeExtensions
    {
        public static IQueryable<TEntity> Include<TEntity>(this IQueryable<TEntity> source, string path) where TEntity : class
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            var objectQuery = source as ObjectQuery<TEntity>;
            return objectQuery != null ? objectQuery.Include(path) : source;
        }

        /// <summary>
        /// The lambda names the path: c => c.Recepcion.Cliente is "Recepcion.Cliente", and a
        /// collection navigation such as c => c.Vehiculos is "Vehiculos".
        /// </summary>
        public static IQueryable<TEntity> Include<TEntity, TProperty>(this IQueryable<TEntity> source, Expression<Func<TEntity, TProperty>> path) where TEntity : class
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            return source.Include(PathOf(path));
        }

        private static string PathOf(LambdaExpression path)
        {
            var names = new List<string>();
            var body = path.Body;
            while (body.NodeType == ExpressionType.Convert)
            {
                body = ((UnaryExpression)body).Operand;
            }
            var member = body as MemberExpression;
            while (member != null)
            {
                names.Insert(0, member.Member.Name);
                member = member.Expression as MemberExpression;
            }
            if (names.Count == 0)
            {
                throw new ArgumentException("The path must name a navigation property: " + path, "path");
            }
            return string.Join(".", names);
        }
    }
}
