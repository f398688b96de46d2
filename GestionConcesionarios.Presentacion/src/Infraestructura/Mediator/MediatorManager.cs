/*
 * Keeps one mediator per MediatorEnumerator value and adds objects to, or removes them from, the
 * mediators named by the RegisterInMediator attributes on their classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public class MediatorManager : IMediatorManager
    {
        private readonly Dictionary<MediatorEnumerator, IMediator> _mediators = new Dictionary<MediatorEnumerator, IMediator>();

        /// <summary>
        /// Creates a mediator for every enum value up front by calling the factory once per value.
        /// Channels stay separate only if the factory returns a new instance on each call.
        /// </summary>
        public MediatorManager(Func<IMediator> mediatorFactory)
        {
            foreach(MediatorEnumerator mediatorEnumerator in Enum.GetValues(typeof(MediatorEnumerator)))
            {
                _mediators.Add(mediatorEnumerator, mediatorFactory());
            }
        }
        
        /// <summary>
        /// Every defined enum value was added, so a KeyNotFoundException comes only from an
        /// undefined value, such as a cast integer.
        /// </summary>
        public IMediator this[MediatorEnumerator index]
        {
            get
            {
                return _mediators[index];
            }
        }

        /// <summary>
        /// Mirrors Register. It looks up the same attributes and removes the target from each named
        /// mediator.
        /// </summary>
        public void Unregister(object target)
        {
            var rms = (RegisterInMediatorAttribute[])target
                .GetType()
                .GetCustomAttributes(typeof(RegisterInMediatorAttribute), false);

            foreach(var i in rms.Select(registerInMediatorAttribute => _mediators[registerInMediatorAttribute.Mediator]))
            {
                i.UnRegister(target);
            }
        }

        /// <summary>
        /// Reads only attributes declared on the target's own class (inherit false). A class
        /// without the attribute joins no mediator, and each attribute found adds the target to the
        /// mediator it names.
        /// </summary>
        public void Register(object target)
        {
            var rms = (RegisterInMediatorAttribute[])target
                .GetType()
                .GetCustomAttributes(typeof(RegisterInMediatorAttribute), false);

            foreach(var i in rms.Select(registerInMediatorAttribute => _mediators[registerInMediatorAttribute.Mediator]))
            {
                i.Register(target);
            }
        }
    }
}
