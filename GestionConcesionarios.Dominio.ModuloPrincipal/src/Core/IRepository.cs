namespace GestionConcesionarios.Dominio.Core
{
    /// <summary>
    /// Storage contract of one entity type: the changes are registered here and saved through the
    /// unit of work.
    /// </summary>
    public interface IRepository<TEntity> where TEntity : class
    {
        IUnitOfWork UnitOfWork { get; }

        void Add(TEntity item);

        void Modify(TEntity item);

        void Remove(TEntity item);
    }
}
