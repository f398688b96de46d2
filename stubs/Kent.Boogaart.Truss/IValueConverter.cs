// A replacement of the binding library's value-converter contract, which can't be had: the one
// interface that the dealership screens' BoolToLayoutVisibilityValueConverter implements.
using System;

namespace Kent.Boogaart.Truss
{
    /// <summary>
    /// Converts a bound value from the source's type to the target's, and back.
    /// </summary>
    public interface IValueConverter
    {
        object ConvertSourceToTarget(object value, Type targetType, object parameter);

        object ConvertTargetToSource(object value, Type sourceType, object parameter);
    }
}
