namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    public partial class Proveedor
    {
    }
}
