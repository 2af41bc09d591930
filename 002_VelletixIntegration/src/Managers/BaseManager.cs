using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Velletix.Exceptions;
using Velletix.Infrastructure;
using Velletix.Integration.Interfaces;
using Velletix.Integration.VelletixService;
using Velletix.SOAP;
using Velletix.SOAP.Entities;
using Velletix.SOAP.Interfaces;

namespace Velletix.Integration.Managers
{
    /// <summary>
    /// Базовый класс основных элементов
    /// </summary>
    internal abstract class BaseManager
    {
        private readonly ITerminalSettings _settings;

        /// <summary>
        /// Сервис эквайрера
        /// </summary>
        protected readonly StandardIntegrationServiceClient _velletixService;

        /// <summary>
        /// Класс инициализации
        /// </summary>
        protected BaseManager(StandardIntegrationServiceClient velletixService, ITerminalSettings settings)
        {
            _settings = settings;
            _velletixService = velletixService;
        }
        /// <summary>
        /// Posts the serialized envelope to the configured terminal address. A non-success HTTP
        /// status is always turned into an exception, so callers only ever get a successful
        /// response.
        /// </summary>
        private async Task<HttpResponse> ExecuteRequest<T>(Envelope<T> entity)
            where T : class, ISoapAction, new()
        {
            var request = Serialize(entity);

            var response = await Http.Post(_settings.Address, request);

            if (!response.IsSuccessStatusCode)
            {
                // The error body is parsed as an ErrorResponse envelope. If it is not valid XML,
                // Deserialize throws a VelletixOperationException before ThrowException runs.
                var error = Deserialize<ErrorResponse>(response.Data);
                ThrowException(error);
            }

            return response;
        }
        /// <summary>
        /// Выполняет отправку саоп запроса без
        /// </summary>
        protected virtual Task Execute<TRequest>(Envelope<TRequest> entity)
            where TRequest : class, ISoapAction, new()
        {
            return ExecuteRequest(entity);
        }
        /// <summary>
        /// Sends the request and parses the success body into an EnvelopeResponse of TResult, with
        /// the same error handling as the void overload.
        /// </summary>
        protected virtual async Task<EnvelopeResponse<TResult>> Execute<TRequest, TResult>(Envelope<TRequest> entity)
            where TRequest : class, ISoapAction, new()
            where TResult : class, new()
        {
            var response = await ExecuteRequest(entity);
            return Deserialize<TResult>(response.Data);
        }

        /// <summary>
        /// Сериализация сообщения в формате xml
        /// </summary>
        /// <typeparam name="T">Тип сообщения</typeparam>
        /// <param name="entity">сообщение</param>
        /// <returns>Строка с форматом XML</returns>
        protected virtual string Serialize<T>(Envelope<T> entity)
            where T : class, ISoapAction, new()
        {
            // The overrides map the generic Body element onto the concrete request type T, so the
            // serializer writes the action-specific element name.
            var overrides = XmlOverridesBuilder.Create()
                                               .SetEntityType(typeof(T))
                                               .SetOverridesEntityType(typeof(Body<T>))
                                               .Build();

            return XMLSerializer.Serialize(entity, overrides);
        }

        /// <summary>
        /// Дессериализует xml в  конретный тип
        /// </summary>
        /// <typeparam name="T">Тип сообщения</typeparam>
        /// <param name="xml">Сообщения в формате xml</param>
        /// <exception cref="VelletixOperationException">Выбрасывается если операция не выполнилась корректно</exception>
        protected virtual EnvelopeResponse<T> Deserialize<T>(string xml)
            where T : class, new()
        {
            // Builds the same kind of override for the response type T, so the Body is read as the
            // concrete result element.
            var overrides = XmlOverridesBuilder.Create()
                                               .SetEntityType(typeof(T))
                                               .SetOverridesEntityType(typeof(Body<T>))
                                               .Build();

            try
            {
                return XMLSerializer.Deserialize<EnvelopeResponse<T>>(xml, overrides);
            }
            catch (InvalidOperationException e)
            {
                throw new VelletixOperationException("Error parse response from device!", e.Message + "\r\n" + e.InnerException?.Message);
            }
        }

        /// <summary>
        /// Выкидывает выброс из ошибки полученной от эквайрера
        /// </summary>
        private void ThrowException(EnvelopeResponse<ErrorResponse> error)
        {
            if (error is null) throw new ArgumentNullException(nameof(error));

            // A missing reason anywhere in the chain gives an empty message rather than a null
            // reference.
            var reason = error.Body.Entity?.Reason?.ErrorMessage?.Text ?? "";

            // If a ProblemAction is present, the fault is reported as an action exception carrying
            // the action text. Otherwise it becomes an operation exception with the validation
            // error code, or 0 when there is none.
            if (!(error.Body.Entity?.Detail?.ProblemAction is null))
            {
                var action = error.Body.Entity?.Detail?.ProblemAction?.Action ?? "";
                throw new VelletixActionException(reason, action);

            }
            else
            {
                throw new VelletixOperationException(reason, error.Body.Entity?.Detail?.IntegrationRequestDataValidationError?.ErrorCode ?? 0);
            }
        }
    }
}
