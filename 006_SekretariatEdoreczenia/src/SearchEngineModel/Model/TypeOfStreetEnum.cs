/*
 * Kinds of street in an address, with OTHER for anything not listed.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model;

public enum TypeOfStreetEnum
{
	STREET,
	AVENUE,
	PLAZA,
	SQUARE,
	BOULEVARD,
	ROUNDABOUT,
	PARK,
	MARKET,
	ROUTE,
	ROAD,
	ESTATE,
	GARDEN,
	ISLAND,
	COAST,
	OTHER
}
