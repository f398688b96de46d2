/*
 * Form model for a supplier, holding its identity, address and contact fields for
 * ProveedorPresenter to create, load, save and delete.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
    public class ProveedorViewModel : ModelBase, IPersistentModel
    {
        #region Properties

        public virtual Guid Id { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string RazonSocial { get; set; }

        public virtual string Direccion { get; set; }

        public virtual int? IdCodigoPostal { get; set; }

        public virtual string CodigoPostal { get; set; }

        /// <summary>
        /// Kept as a string while the other ids are int?; ProveedorPresenter watches it to reload
        /// the poblaciones list.
        /// </summary>
        public virtual string IdProvincia { get; set; }

        public virtual int? IdPoblacion { get; set; }

        public virtual string CifDni { get; set; }

        public virtual string Observaciones { get; set; }

        public virtual string Telefonos { get; set; }

        public virtual string PaginaWeb { get; set; }

        public virtual string CorreoElectronico { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// A new model keeps Id at Guid.Empty until ProveedorPresenter assigns a new Guid on its
        /// first save, so this turns true after that.
        /// </summary>
        public bool HasBeenPersisted()
        {
            return !this.Id.Equals(Guid.Empty);
        }

        #endregion
    }
}
