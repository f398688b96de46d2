using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
    public class InformacionUsuario
    {
        public Guid? IdEmpleado { get; set; }

        public string Usuario { get; set; }

        public TipoUsuario TipoUsuario { get; set; }

        public string CodigoTaller { get; set; }

        // iva al 18% este es el valor base que asignamos
        public const decimal PorcentajeIva = 18;
    }
}
