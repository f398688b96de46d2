namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarOrdenDeReparacion
{
    /// <summary>
    /// Carries the repair-order search inputs. NombreCliente has no matching Hay property.
    /// </summary>
    public class CriteriosBusquedaOrdenDeReparacion
    {
        /// <summary>
        /// Obtener o establecer la Matrícula
        /// </summary>
        public string Matricula { get; set; }

        /// <summary>
        /// Obtener o establecer el Número de Orden 
        /// </summary>
        public string NumeroOrden { get; set; }

        /// <summary>
        /// Obtener o establecer el NombreCliente
        /// </summary>
        public string NombreCliente { get; set; }
        

        /// <summary>
        /// A plate made only of whitespace counts as absent.
        /// </summary>
        public bool HayMatricula
        {
            get
            {
                return !string.IsNullOrWhiteSpace(Matricula);
            }
        }

        public bool HayNumeroOrden
        {
            get
            {
                return !string.IsNullOrWhiteSpace(NumeroOrden);
            }
        }        
    }
}
