/*
 * Truss value converter between a bool and a DevExpress layout visibility: true maps to Always and
 * false to Never.
 */
using DevExpress.XtraLayout.Utils;
using Kent.Boogaart.Truss;

namespace GestionConcesionarios.Presentacion.Infraestructura.Helpers
{
    public class BoolToLayoutVisibilityValueConverter: IValueConverter
    {
        public object ConvertSourceToTarget(object value, System.Type type, object parameter)
        {
            // The value must be a boxed bool; null or any other type makes the cast throw.
            var visible = (bool) value;
            return visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public object ConvertTargetToSource(object value, System.Type type, object parameter)
        {
            var visible = (LayoutVisibility) value;
            // Any value other than Always, Never included, converts back to false.
            return visible == LayoutVisibility.Always;
        }
    }
}
