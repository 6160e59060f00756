/*
 * Declares asynchronous EDA search, EDA confirmation and advanced search calls, each with an
 * optional client certificate subject that defaults to null.
 */
using Sekretariat.Edoreczenia.SearchEngineModel.Model;
using System.Threading.Tasks;

namespace Sekretariat.Edoreczenia
{
    public interface IEdoreczeniaSearchService
    {
        Task<EdaSearchResponses> EdaSearchAsync(EdaSearch searchRequest, string clientCertSubject = null);
        Task<EdaConfirmationResponse> EdaConfirmationAsync(EdaConfirmation confirmationRequest, string clientCertSubject = null);
        Task<SearchResponse> AdvancedSearchAsync(BaeSearch searchRequest, string clientCertSubject = null);
    }
}
