using System;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
    /// <summary>
    /// Sign-in: the employee is chosen, the workshop follows from the employee, and the typed code
    /// must match; the form closes with DialogResult.OK only then.
    /// </summary>
    public partial class FormLogin : BindableFormBase
    {
        private readonly LoginPresenter _loginPresenter;

        public FormLogin(LoginPresenter loginPresenter)
        {
            InitializeComponent();
            _loginPresenter = loginPresenter;
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            if (_loginPresenter != null)
            {
                _loginPresenter.SetModelReadOnly();
                _loginPresenter.NuevoModeloVista();
                _loginPresenter.SubscribirAccionesACambiosEnElModelo();
                bindingSourcePresenter.DataSource = _loginPresenter;
            }
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // With no employee chosen there is nobody to compare the code with.
            if (_loginPresenter.Model.IdEmpleado != Guid.Empty && _loginPresenter.AutentificarUsuario())
            {
                DialogResult = DialogResult.OK;
                return;
            }

            MessageBox.Show("El empleado o el código no son correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            textEditCodigo.Focus();
        }
    }
}
