namespace GestionConcesionarios.Infraestructura.Data.Core
{
    using System.Data.Objects;
    using GestionConcesionarios.Dominio.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

    /// <summary>
    /// Unit of work that hands the repositories the object set of each entity type and takes back
    /// the changes the self-tracking entities recorded.
    /// </summary>
    public interface IQueryableUnitOfWork : IUnitOfWork
    {
        IObjectSet<TEntity> CreateSet<TEntity>() where TEntity : class, IObjectWithChangeTracker;

        void RegisterChanges<TEntity>(TEntity item) where TEntity : class, IObjectWithChangeTracker;
    }
}
