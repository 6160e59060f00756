/*
 * Builds a display name for address data from the linked contributor's name and the delivery
 * address.
 */
namespace Sekretariat.Edoreczenia.Base.Database
{
	public partial class EdoreczeniaMessageAddressData
	{
		public string Name
		{
			get
			{
				if (this.EdoreczeniaContributor != null)
				{
					return this.EdoreczeniaContributor.Name + " (" + EDeliveryAddress + ")";
				}
				else
				{
					// Without a contributor, a null address gives an empty string, not null.
					return EDeliveryAddress ?? "";
				}
			}
		}
	}
}
