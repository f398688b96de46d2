namespace GestionConcesionarios.Dominio.Core.Specification
{
    using System;
    using System.Linq.Expressions;

    /// <summary>
    /// A filter on TEntity given as an expression, so that a LINQ provider can translate it.
    /// </summary>
    public interface ISpecification<TEntity> where TEntity : class
    {
        Expression<Func<TEntity, bool>> SatisfiedBy();
    }
}
