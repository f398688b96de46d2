/*
 * Returns the full list of article categories by passing the request to a category repository
 * supplied at construction. The class holds no state besides that repository, and the lookup
 * method passes the repository's result back unchanged.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.CategoriasArticulos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionCategoriasArticulos
{
    public class GestionCategoriasArticuloService : IAplicacionService, IGestionCategoriasArticuloService
    {
        private readonly ICategoriaArticuloRepository _categoriaArticuloRepository;

        public GestionCategoriasArticuloService(ICategoriaArticuloRepository categoriaArticuloRepository)
        {
            // A null repository is rejected here, so the lookup method never has to check the
            // field before using it.
            if (categoriaArticuloRepository == null)
            {
                throw new ArgumentNullException("categoriaArticuloRepository");
            }
            this._categoriaArticuloRepository = categoriaArticuloRepository;
        }

        public List<CategoriaArticulo> BuscarTodasLasCategoriasArticulo()
        {
            return this._categoriaArticuloRepository.BuscarTodasLasCategoriasArticulo();
        }
    }
}
