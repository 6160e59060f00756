/*
 * Wraps search API failures in one exception type. It carries the parsed error body when the
 * server sent one, and otherwise only a text message, with or without an inner exception.
 */
using Sekretariat.Edoreczenia.SearchEngineModel.Model;
using System;

namespace Sekretariat.Edoreczenia
{
    public class EdoreczeniaApiException : Exception
    {
        /// <summary>
        /// Set only by the constructor that takes a SearchEngineError. It stays null for instances
        /// built from a message string.
        /// </summary>
        public SearchEngineError ApiError { get; }

        public EdoreczeniaApiException(SearchEngineError apiError) : base($"API Error: {apiError.HttpCode} {apiError.ErrorCodes.ToStringCollection()}")
        {
            ApiError = apiError;
        }

        public EdoreczeniaApiException(string message) : base(message) { }

        public EdoreczeniaApiException(string message, Exception innerException) : base(message, innerException) { }
    }
}
