/*
 * A static class of string constants, not an enum. Each value is the same text as its constant
 * name, so it can be used directly wherever a plain string category is expected.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public static class SearchCategoryEnum
{
    public const string INDIVIDUAL = "INDIVIDUAL";
	public const string ADVOCATE = "ADVOCATE";
	public const string LEGAL_ADVISOR = "LEGAL_ADVISOR";
	public const string TAX_ADVISOR = "TAX_ADVISOR";
	public const string RESTRUCTURING_ADVISOR = "RESTRUCTURING_ADVISOR";
	public const string PATENT_ATTORNEY = "PATENT_ATTORNEY";
	public const string NOTARY = "NOTARY";
	public const string COUNSELLOR_OF_GCRP = "COUNSELLOR_OF_GCRP";
	public const string PUBLIC_INSTITUTION = "PUBLIC_INSTITUTION";
	public const string COURT_ENFORCEMENT_OFFICER = "COURT_ENFORCEMENT_OFFICER";
	public const string COMPANY = "COMPANY";
	public const string ORGANISATION = "ORGANISATION";
}
