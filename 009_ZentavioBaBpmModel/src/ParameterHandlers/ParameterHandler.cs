/*
 * Builds named parameter dictionaries from a model and the current user through a template method.
 * Callers use GetParameters, which runs the subclass's GetParametersImpl and turns a null result
 * into an empty dictionary. Any exception is wrapped in ParameterListGenerationException, with the
 * original kept as the inner exception. NullParameterHandler covers the case with no parameters
 * and always yields an empty dictionary.
 */
using System.Collections.Generic;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.Exceptions;

namespace Zentavio.Ba.Bpm.Model.ParameterHandlers
{
    public sealed class NullParameterHandler : ParameterHandler
    {
        public NullParameterHandler() : base(null, null) { }

        protected override Dictionary<string, object> GetParametersImpl()
        {
            return new Dictionary<string, object>();
        }
    }

    public abstract class ParameterHandler
    {
        protected abstract Dictionary<string, object> GetParametersImpl();

        protected ParameterHandler(ZentavioUserDto currentUser, IEntity<IEntityDto> model)
        {
            CurrentUser = currentUser;
            Model = model;
        }

        /// <summary>
        /// Both properties are set only by the constructor and may be null, as NullParameterHandler
        /// passes null for each.
        /// </summary>
        public ZentavioUserDto CurrentUser { get; private set; }
        public IEntity<IEntityDto> Model { get; private set; }

        public Dictionary<string, object> GetParameters()
        {
            try
            {
                var dic = GetParametersImpl();
                return dic ?? new Dictionary<string, object>();
            }
            catch (System.Exception ex)
            {
                throw new ParameterListGenerationException("An error has happened while generating the initialization variables", ex);
            }
        }
    }
}
