namespace GestionConcesionarios.Infraestructura.EntidadesHelper.ModuloPrincipal
{
    /// <summary>
    /// The state codes the screens filter by, as stored in the Estado columns.
    /// </summary>
    public static class Estado
    {
        public static class EstadoReparacion
        {
            public const int Iniciado = 1;
        }
    }
}
