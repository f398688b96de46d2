namespace GestionConcesionarios.Infraestructura.EntidadesHelper.ModuloPrincipal
{
    /// <summary>
    /// The state codes the screens filter by, as stored in the Estado columns.
    /// </summary>
    public static class Estado
    {
        public static class EstadoReparacion
        {
            /// <summary>
            /// An order is open up to this state (Pendiente 0, Iniciada 1): the mechanic's screen lists those.
            /// </summary>
            public const int Iniciado = 1;
        }
    }
}
