namespace GestionConcesionarios.Infraestructura.Data.Core
{
    using System;
    using GestionConcesionarios.Dominio.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

    /// <summary>
    /// Base of the repositories: Add, Modify and Remove register the change in the unit of work,
    /// which saves it on Commit.
    /// </summary>
    public class Repository<TEntity> : IRepository<TEntity> where TEntity : class, IObjectWithChangeTracker
    {
        private readonly IQueryableUnitOfWork _unitOfWork;

        public Repository(IQueryableUnitOfWork unitOfWork)
        {
            if (unitOfWork == null)
            {
                throw new ArgumentNullException("unitOfWork");
            }
            _unitOfWork = unitOfWork;
        }

        public IUnitOfWork UnitOfWork
        {
            get { return _unitOfWork; }
        }

        public virtual void Add(TEntity item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            // A new entity's tracker says Added; the entities it points to keep their own state.
            _unitOfWork.RegisterChanges(item);
        }

        public virtual void Modify(TEntity item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            item.MarkAsModified();
            _unitOfWork.RegisterChanges(item);
        }

        public virtual void Remove(TEntity item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            item.MarkAsDeleted();
            _unitOfWork.RegisterChanges(item);
        }
    }
}
