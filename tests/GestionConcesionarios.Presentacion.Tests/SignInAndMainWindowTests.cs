/*
 * Checks sign-in and access by employee type. For each seeded employee, a fresh container builds
 * the main window, and a Driver fills in the login window that appears while main.Show runs, using
 * the employee's id and code. Once sign-in succeeds, the enabled flags of the main window's three
 * layout groups must match the expected row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using DevExpress.XtraLayout;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using Xunit;

namespace GestionConcesionarios.Presentacion.Tests
{
    public class SignInAndMainWindowTests
    {
        [Fact]
        public void ASeededEmployeeSignsInWithItsCodeAndTheMainWindowEnablesTheAreasOfItsType()
        {
            // Seeded employee, its code, and whether Mecánicos, Taller and Ventas are enabled.
            var empleados = new[]
            {
                Tuple.Create(1, "mecanico", new[] { true, false, false }),
                Tuple.Create(2, "jefetaller", new[] { false, true, false }),
                Tuple.Create(3, "comercial", new[] { false, false, true }),
                Tuple.Create(4, "admin", new[] { true, true, true }),
            };
            // Each employee gets a new container and a new MessageBoxes, so dialog texts and
            // sign-in state do not carry over between employees.
            foreach (var empleado in empleados)
                using (var container = ScreenTests.Container())
                using (var boxes = new MessageBoxes())
                {
                    var main = container.ResolveNamed<Form>("FormPrincipal");
                    using (Screens.When<FormLogin>(login =>
                    {
                        // The id is appended as the Guid's last digit: Item1 = 3 gives
                        // 00000000-0000-0000-0000-000000000003, so this only holds for ids 1 to 9.
                        Screens.Type(login, "lookUpEditEmpleado", new Guid("00000000-0000-0000-0000-00000000000" + empleado.Item1));
                        if (empleado.Item1 == 1)
                        {
                            // A wrong code is refused, and the sign-in stays for another try.
                            Screens.Type(login, "textEditCodigo", "Mecanico");
                            Screens.Click(login, "simpleButtonAceptar");
                            // Texts holds exactly this one message because it is the first dialog
                            // answered by this employee's fresh MessageBoxes.
                            Assert.Equal(new[] { "El empleado o el código no son correctos." }, boxes.Texts);
                            Assert.True(login.Visible);
                            Assert.Equal(DialogResult.None, login.DialogResult);
                        }
                        Screens.Type(login, "textEditCodigo", empleado.Item2);
                        Screens.Click(login, "simpleButtonAceptar");
                        // Returning true stops the Driver from acting again on a later tick.
                        return true;
                    }))
                        main.Show();
                    // main.Show returns only after the login window is gone, so the main window is
                    // visible only after a successful sign-in.
                    Assert.True(main.Visible);
                    // The expected flags are compared in the group order listed here.
                    Assert.Equal(empleado.Item3, new[] { "layoutControlGroupMecanicos", "layoutControlGroupTaller", "layoutControlGroupVentas" }
                        .Select(group => Screens.Field<LayoutControlGroup>(main, group).Enabled));
                    main.Close();
                }
        }
    }
}
