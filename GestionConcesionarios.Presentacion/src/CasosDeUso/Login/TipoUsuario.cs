/*
 * User roles numbered from 1, so the default enum value 0 matches no named role.
 */
namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
    public enum TipoUsuario
    {
        Mecanico = 1,
        JefeTaller = 2,
        Comercial = 3,
        Administrador = 4
    }
}
