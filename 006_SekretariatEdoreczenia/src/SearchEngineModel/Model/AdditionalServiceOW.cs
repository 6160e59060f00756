/*
 * JSON shape holding activation and resignation dates, both kept as raw strings rather than parsed
 * dates.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class AdditionalServiceOW
    {
        [Newtonsoft.Json.JsonPropertyAttribute("activationDate")]
        public string ActivationDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("resignationDate")]
        public string ResignationDate { get; set; }
    }
}
