namespace GestionConcesionarios.Dominio.Core
{
    /// <summary>
    /// Unit of work the repositories share: the services save through it once their changes are
    /// registered.
    /// </summary>
    public interface IUnitOfWork
    {
        /// <summary>
        /// Saves every pending change; a concurrency conflict reaches the caller.
        /// </summary>
        void Commit();

        /// <summary>
        /// Saves every pending change, keeping the client's values on a concurrency conflict.
        /// </summary>
        void CommitAndRefreshChanges();

        /// <summary>
        /// Puts the stored values back into the modified entities.
        /// </summary>
        void RollbackChanges();
    }
}
