namespace GestionConcesionarios.Infraestructura.Data.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// SQL sent to the store as written, with its values as parameters.
    /// </summary>
    public interface ISQL
    {
        IEnumerable<TEntity> ExecuteQuery<TEntity>(string sqlQuery, params object[] parameters);

        int ExecuteCommand(string sqlCommand, params object[] parameters);
    }
}
