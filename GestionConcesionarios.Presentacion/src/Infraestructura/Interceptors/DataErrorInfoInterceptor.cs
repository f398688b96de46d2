using System;
using System.Linq;
using Autofac.Features.Indexed;
using Castle.DynamicProxy;
using FluentValidation;

namespace GestionConcesionarios.Presentacion.Infraestructura.Interceptors
{
    /// <summary>
    /// Answers IDataErrorInfo on proxied models by running the FluentValidation validator found by
    /// the target's type name, instead of calling the model's own members.
    /// </summary>
    public class DataErrorInfoInterceptor : IInterceptor
    {
        private readonly IIndex<string, IValidator> _validatorIndex;

        public DataErrorInfoInterceptor(IIndex<string, IValidator> validatorIndex)
        {
            if (validatorIndex == null)
                throw new ArgumentNullException("validatorIndex");

            _validatorIndex = validatorIndex;
        }

        
        /// <summary>
        /// Only the two IDataErrorInfo getters are answered here; every other call goes through to
        /// the target.
        /// </summary>
        public void Intercept(IInvocation invocation)
        {
            if (invocation.Method.Name == "get_Item")
            {
                // For the indexer, the single argument is the property name being asked about.
                string columnName = (string)invocation.Arguments[0];
                string[] errors = GetPropertyErrors(columnName, invocation);
                // Se concatenan las cadenas para que aparezcan todas en un solo tool tip
				// En caso de quere que solo aparezca el primer error, puede ser mejor utilizar .FirsOrDefault
                // En el caso del FirstOrDefault, cuando un campo no es Multiple, si devuelve null lanza una Excepción,
                // ya que la lista no es nula, pero no hay ningún elemento
                invocation.ReturnValue = string.Join(System.Environment.NewLine, errors);
            }
            else if (invocation.Method.Name == "get_Error")
            {
                // Se realiza de esta forma ya que es la única forma de que sea posible realizar el binding
                // En el grid de entidades.
                // De esta forma se controlan los fallos como si fueran de solo lectura en formularios
                invocation.ReturnValue = string.Empty;
            }
            else
            {
                // Leaving out Proceed would swallow every other member call on the proxy.
                invocation.Proceed();
            }
        }

        /// <summary>
        /// Validates the whole target object on every call and keeps only the errors for this
        /// property; returns an empty array, never null, when there is no validator or no error.
        /// </summary>
        private string[] GetPropertyErrors(string columnName, IInvocation invocation)
        {
            if (columnName == null)
                throw new ArgumentNullException("columnName");

            if (invocation == null)
                throw new ArgumentNullException("invocation");

            IValidator validator = GetValidator(invocation);

            if (validator != null)
            {
                // The proxy's target, not the proxy, is what gets validated.
                var result = validator.Validate(new ValidationContext<object>(invocation.InvocationTarget));
                var propertyValidationResult =
                    result.Errors.Where(failure => failure.PropertyName == columnName);

                // Si no hay errores, se devuelve un array vacio, para no tener
                // que mirar si es nulo cuando se hace el concat
                if (propertyValidationResult.Count() <= 0)
                {
                    return new string[]{};
                }

                return propertyValidationResult.Select(failure => failure.ErrorMessage).ToArray();
            }

            return new string[] {};
        }

        /// <summary>
        /// Key is the target type name plus "Validator", e.g. type "ClienteViewModel" gives
        /// "ClienteViewModelValidator"; validators must be registered keyed with that exact string.
        /// </summary>
        private static string GetValidatorServiceKey(IInvocation invocation)
        {
            if (invocation == null)
                throw new ArgumentNullException("invocation");

            return invocation.TargetType.Name + "Validator";
        }

        private IValidator GetValidator(IInvocation invocation)
        {
            if (invocation == null)
                throw new ArgumentNullException("invocation");

            IValidator validator;
            // TryGetValue leaves validator null when the key is missing, which turns off
            // validation for that type.
            _validatorIndex.TryGetValue(GetValidatorServiceKey(invocation), out validator);
            return validator;
        }
    }
}
