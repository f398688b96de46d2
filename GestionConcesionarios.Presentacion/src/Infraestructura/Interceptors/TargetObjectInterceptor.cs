/*
 * Castle DynamicProxy interceptor that runs each call, then, for methods whose names start with
 * GetTarget, replaces the result with the proxy's underlying target.
 */
using Castle.DynamicProxy;

namespace GestionConcesionarios.Presentacion.Infraestructura.Interceptors
{
    public class TargetObjectInterceptor: IInterceptor
    {
        #region Implementation of IInterceptor

        public void Intercept(IInvocation invocation)
        {
            // The call proceeds first, so its own return value is overwritten only afterwards.
            invocation.Proceed();

            if (invocation.Method.Name.StartsWith("GetTarget"))
            {
                var dynProxyTargetAccessor = invocation.InvocationTarget as IProxyTargetAccessor;
                // If the invocation target is not a proxy target accessor, the original return
                // value is kept.
                if (dynProxyTargetAccessor != null)
                {
                    invocation.ReturnValue = dynProxyTargetAccessor.DynProxyGetTarget();
                }
            }
        }

        #endregion
    }
}
