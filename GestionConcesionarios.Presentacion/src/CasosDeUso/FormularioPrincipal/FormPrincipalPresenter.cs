/*
 * Presenter for the main window: it turns the logged-in user's type into three enabled flags for
 * the view, and it opens every other screen through a factory that builds a form context from a
 * form type. Each Mostrar method and ShowLogin ask that factory for the context of one form class,
 * call Init on it and dispose it when Init returns. ShowLogin also turns the login dialog's result
 * into a bool. The flags stay false until ConfigurarLaVistaSegunElTipoDeUsuario runs, and that
 * method raises change notifications for all three so that bound controls refresh.
 */
using System.Windows.Forms;
using Autofac;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Articulos;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio;
using GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos;
using GestionConcesionarios.Presentacion.Infraestructura;
using System;
using GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos;
using GestionConcesionarios.Presentacion.CasosDeUso.Ventas;
using GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta;
using GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion;
using GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo;
using GestionConcesionarios.Presentacion.CasosDeUso.Almacen;
using GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones;

namespace GestionConcesionarios.Presentacion.CasosDeUso.FormularioPrincipal
{
    public class FormPrincipalPresenter : PresenterBase
    {
        /// <summary>
        /// Maps a form class to its IFormContext; every screen this presenter opens, the login
        /// included, is created through this delegate.
        /// </summary>
        private readonly Func<Type, IFormContext> _formContextFactory;
        private readonly FormManager _formManager;
        private readonly ILifetimeScope _lifetimeScope;
        private readonly InformacionUsuario _informacionUsuario;

        /// <summary>
        /// Only the factory and the form manager are checked for null; a null informacionUsuario is
        /// accepted and just leaves the enabled flags untouched.
        /// </summary>
        public FormPrincipalPresenter(Func<Type, IFormContext> formContextFactory, FormManager formManager,ILifetimeScope lifetimeScope, InformacionUsuario informacionUsuario)
        {
            if (formContextFactory == null)
            {
                throw new ArgumentNullException("formContextFactory");
            }
            if (formManager == null)
            {
                throw new ArgumentNullException("formManager");
            }
            
            _formContextFactory = formContextFactory;
            _formManager = formManager;
            _lifetimeScope = lifetimeScope;
            _informacionUsuario = informacionUsuario;
        }
       
        /// <summary>
        /// The setters raise no notification themselves; the view learns of changes only through
        /// the explicit notifications in ConfigurarLaVistaSegunElTipoDeUsuario.
        /// </summary>
        public bool HabilitadoVentas { get; set; }
        public bool HabilitadoTaller { get; set; }
        public bool HabilitadoMecanicos { get; set; }


        /// <summary>
        /// Comercial enables only Ventas, JefeTaller only Taller, Mecanico only Mecanicos, and
        /// Administrador all three; a null user or any other TipoUsuario value leaves the flags as
        /// they were, which is all false on a fresh presenter.
        /// </summary>
        public void ConfigurarLaVistaSegunElTipoDeUsuario()
        {
           

            if (_informacionUsuario != null)
                switch (_informacionUsuario.TipoUsuario)
                {
                    case TipoUsuario.Comercial:
                        HabilitadoVentas = true;
                        HabilitadoMecanicos = false;
                        HabilitadoTaller = false;
                        break;
                    case TipoUsuario.JefeTaller:
                        HabilitadoVentas = false;
                        HabilitadoMecanicos = false;
                        HabilitadoTaller = true;
                        break;
                    case TipoUsuario.Mecanico:
                        HabilitadoVentas = false;
                        HabilitadoMecanicos = true;
                        HabilitadoTaller = false;
                        break;
                    case TipoUsuario.Administrador:
                        HabilitadoVentas = true;
                        HabilitadoMecanicos = true;
                        HabilitadoTaller = true;
                        break;
                    
                }

            // These run even when no case matched, so the view always re-reads the current values
            // after this call.
            NotifyPropertyChanged(_ => _.HabilitadoMecanicos);
            NotifyPropertyChanged(_ => _.HabilitadoTaller);
            NotifyPropertyChanged(_ => _.HabilitadoVentas);
        }

        /// <summary>
        /// Every Mostrar method follows this pattern: the context lives only for the Init call and
        /// is disposed as soon as Init returns, so nothing may keep a reference to it afterwards.
        /// </summary>
        public void MostrarCliente()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormClientes)))
            {
                formContext.Init();
            }
        }
        public void MostrarPresupuesto()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormPresupuesto)))
            {
                formContext.Init();
            }
        }
        public void MostrarVenta()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormFactura)))
            {
                formContext.Init();
            }
        }
        public void MostrarVehiculoVenta()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormVehículoVenta)))
            {
                formContext.Init();
            }
        }
        public void MostrarRecepcionVehiculo()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormRecepcionVehiculo)))
            {
                formContext.Init();
            }
        }
        public void MostrarOrdenReparacion()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormOrdenDeReparacion)))
            {
                formContext.Init();
            }
        }
        public void MostrarVehiculos()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormVehiculos)))
            {
                formContext.Init();
            }
        }
        public void MostrarManoDeObra()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormManoDeObra)))
            {
                formContext.Init();
            }
        }
        public void MostrarArticulo()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormArticulo)))
            {
                formContext.Init();
            }
        }
        public void MostrarPaqueteDeServicio()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormPaqueteDeServicio)))
            {
                formContext.Init();
            }
        }
        public void MostrarEntradaAlmacen()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormEntradaAlAlmacen)))
            {
                formContext.Init();
            }
        }
        public void MostrarFinalizarReparacion()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormFinalizarReparaciones)))
            {
                formContext.Init();
            }
        }

        /// <summary>
        /// Returns true only when the login dialog ends with DialogResult.OK; Cancel or any other
        /// result gives false, and the context is disposed on both paths.
        /// </summary>
        public bool ShowLogin()
        {
            using (IFormContext formContext = _formContextFactory(typeof(FormLogin)))
            {
                if (formContext.Init()==DialogResult.OK)
                {
                    return true;
                    
                }

                return false;
            }

        }
    }

}
