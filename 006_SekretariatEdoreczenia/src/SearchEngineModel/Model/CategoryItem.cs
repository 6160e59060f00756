/*
 * Pairs a stored value with the text shown for it; both are set only through the constructor.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class CategoryItem
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
        public CategoryItem(string value, string displayName)
        { Value = value; DisplayName = displayName; }
    }
}
