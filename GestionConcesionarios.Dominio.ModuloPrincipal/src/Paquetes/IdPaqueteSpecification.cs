/*
 * Builds a LINQ expression over Paquete from three optional ids: IdArticulo, IdManoDeObra and
 * IdPaqueteDeServicio. Each non-null id adds its own equality filter, joined on with &=, while
 * each null id is skipped. With all three null the result is only the TrueSpecification
 * expression.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Paquetes
{
    public class IdPaqueteSpecification : Specification<Paquete>
    {
        private readonly Guid? _idArticulo;
        private readonly Guid? _idManoDeObra;
        private readonly Guid? _idPaqueteDeServicio;

        public IdPaqueteSpecification(Guid? idArticulo, Guid? idManoDeObra, Guid? idPaqueteDeServicio)
        {
            _idArticulo = idArticulo;
            _idManoDeObra = idManoDeObra;
            _idPaqueteDeServicio = idPaqueteDeServicio;
        }

        public override Expression<Func<Paquete, bool>> SatisfiedBy()
        {
            // Example: idArticulo set and the other two null gives one filter, paquete.IdArticulo
            // equal to that id; setting all three gives three filters combined in the order
            // IdArticulo, IdManoDeObra, IdPaqueteDeServicio.
            Specification<Paquete> specification = new TrueSpecification<Paquete>();
            if (_idArticulo != null)
            {
                Expression<Func<Paquete, bool>> filtroSpecificationArt = 
                    paquete => 
                        paquete.IdArticulo == _idArticulo;
                specification &= new DirectSpecification<Paquete>(filtroSpecificationArt);
            }

            // Each block is independent of the others, so any mix of given and null ids works.
            if (_idManoDeObra != null)
            {
                Expression<Func<Paquete, bool>> filtroSpecificationMY = 
                    paquete => 
                    paquete.IdManoDeObra == _idManoDeObra;
                specification &= new DirectSpecification<Paquete>(filtroSpecificationMY);
            }

            if (_idPaqueteDeServicio != null)
            {
                Expression<Func<Paquete, bool>> filtroSpecificationPS = 
                    paquete => 
                    paquete.IdPaqueteDeServicio == _idPaqueteDeServicio;
                specification &= new DirectSpecification<Paquete>(filtroSpecificationPS);
            }

            return specification.SatisfiedBy();
        }
    }
}
