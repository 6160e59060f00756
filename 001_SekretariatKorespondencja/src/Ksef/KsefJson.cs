/*
 * Plain data classes that Newtonsoft.Json maps to and from KSeF request and response bodies, with
 * each JSON name set by JsonProperty. KsefApiKlient deserializes responses into them and checks
 * required fields itself. Dates stay as strings because the client's settings turn off date
 * parsing. Value-type fields such as long and bool keep 0 or false when the JSON omits them.
 * Nullable ones such as KsefStatusInfo.Code let a missing value be detected.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Korespondencja.Ksef
{
	public class KsefKluczPublicznyMf
	{
		[JsonProperty("certificate")]
		public string Certificate { get; set; }

		[JsonProperty("certificateId")]
		public string CertificateId { get; set; }

		[JsonProperty("publicKeyId")]
		public string PublicKeyId { get; set; }

		[JsonProperty("validFrom")]
		public string ValidFrom { get; set; }

		[JsonProperty("validTo")]
		public string ValidTo { get; set; }

		[JsonProperty("usage")]
		public List<string> Usage { get; set; }
	}

	/// <summary>
	/// ClientIp is copied onto the client during authentication. Only Challenge is required by it.
	/// </summary>
	public class KsefChallengeOdpowiedz
	{
		[JsonProperty("challenge")]
		public string Challenge { get; set; }

		[JsonProperty("timestamp")]
		public string Timestamp { get; set; }

		[JsonProperty("timestampMs")]
		public long TimestampMs { get; set; }

		[JsonProperty("clientIp")]
		public string ClientIp { get; set; }
	}

	/// <summary>
	/// Shared shape for the authentication, access and refresh tokens. The client reads only Token,
	/// and ValidUntil stays as the server's text.
	/// </summary>
	public class KsefTokenInfo
	{
		[JsonProperty("token")]
		public string Token { get; set; }

		[JsonProperty("validUntil")]
		public string ValidUntil { get; set; }
	}

	public class KsefAuthInitOdpowiedz
	{
		[JsonProperty("referenceNumber")]
		public string ReferenceNumber { get; set; }

		[JsonProperty("authenticationToken")]
		public KsefTokenInfo AuthenticationToken { get; set; }
	}

	/// <summary>
	/// Code is nullable so KsefApiKlient can tell an absent code from a real one and raise a
	/// missing-field error. Details entries are joined with "; " when authentication fails.
	/// </summary>
	public class KsefStatusInfo
	{
		[JsonProperty("code")]
		public int? Code { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }

		[JsonProperty("details")]
		public List<string> Details { get; set; }
	}

	public class KsefAuthStatusOdpowiedz
	{
		[JsonProperty("startDate")]
		public string StartDate { get; set; }

		[JsonProperty("status")]
		public KsefStatusInfo Status { get; set; }
	}

	public class KsefTokenyOdpowiedz
	{
		[JsonProperty("accessToken")]
		public KsefTokenInfo AccessToken { get; set; }

		[JsonProperty("refreshToken")]
		public KsefTokenInfo RefreshToken { get; set; }
	}

	public class KsefOdswiezenieOdpowiedz
	{
		[JsonProperty("accessToken")]
		public KsefTokenInfo AccessToken { get; set; }
	}

	/// <summary>
	/// Serialized as the body of the metadata query and reused as the filters of an export request.
	/// </summary>
	public class KsefFiltrFaktur
	{
		[JsonProperty("subjectType")]
		public string SubjectType { get; set; }

		[JsonProperty("dateRange")]
		public KsefZakresDat DateRange { get; set; }
	}

	public class KsefZakresDat
	{
		[JsonProperty("dateType")]
		public string DateType { get; set; }

		[JsonProperty("from")]
		public string From { get; set; }

		/// <summary>
		/// These two are dropped from the JSON when null, whatever the serializer-wide setting is.
		/// </summary>
		[JsonProperty("to", NullValueHandling = NullValueHandling.Ignore)]
		public string To { get; set; }

		[JsonProperty("restrictToPermanentStorageHwmDate", NullValueHandling = NullValueHandling.Ignore)]
		public bool? RestrictToPermanentStorageHwmDate { get; set; }
	}

	/// <summary>
	/// HasMore and IsTruncated are read as plain bools, so an absent value reads as false. The
	/// client asks only for the first page of 10, so HasMore tells a caller whether more entries
	/// exist.
	/// </summary>
	public class KsefMetadaneOdpowiedz
	{
		[JsonProperty("hasMore")]
		public bool HasMore { get; set; }

		[JsonProperty("isTruncated")]
		public bool IsTruncated { get; set; }

		[JsonProperty("permanentStorageHwmDate")]
		public string PermanentStorageHwmDate { get; set; }

		[JsonProperty("invoices")]
		public List<KsefFakturaMetadane> Invoices { get; set; }
	}

	public class KsefFakturaMetadane
	{
		[JsonProperty("ksefNumber")]
		public string KsefNumber { get; set; }

		[JsonProperty("invoiceNumber")]
		public string InvoiceNumber { get; set; }

		[JsonProperty("issueDate")]
		public string IssueDate { get; set; }

		[JsonProperty("acquisitionDate")]
		public string AcquisitionDate { get; set; }

		[JsonProperty("permanentStorageDate")]
		public string PermanentStorageDate { get; set; }

		[JsonProperty("seller")]
		public KsefSprzedawcaMetadane Seller { get; set; }
	}

	public class KsefSprzedawcaMetadane
	{
		[JsonProperty("nip")]
		public string Nip { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
	}

	public class KsefSzyfrowanieInfo
	{
		[JsonProperty("encryptedSymmetricKey")]
		public string EncryptedSymmetricKey { get; set; }

		[JsonProperty("initializationVector")]
		public string InitializationVector { get; set; }

		[JsonProperty("publicKeyId")]
		public string PublicKeyId { get; set; }
	}

	/// <summary>
	/// Serialized with the client's settings, so a null Encryption or Filters is left out of the
	/// body.
	/// </summary>
	public class KsefEksportZadanie
	{
		[JsonProperty("encryption")]
		public KsefSzyfrowanieInfo Encryption { get; set; }

		[JsonProperty("onlyMetadata")]
		public bool OnlyMetadata { get; set; }

		[JsonProperty("compressionType")]
		public string CompressionType { get; set; }

		[JsonProperty("filters")]
		public KsefFiltrFaktur Filters { get; set; }
	}

	public class KsefEksportOdpowiedz
	{
		[JsonProperty("referenceNumber")]
		public string ReferenceNumber { get; set; }
	}

	/// <summary>
	/// The client requires Package only when Status.Code is 200.
	/// </summary>
	public class KsefEksportStatusOdpowiedz
	{
		[JsonProperty("status")]
		public KsefStatusInfo Status { get; set; }

		[JsonProperty("completedDate")]
		public string CompletedDate { get; set; }

		[JsonProperty("packageExpirationDate")]
		public string PackageExpirationDate { get; set; }

		[JsonProperty("package")]
		public KsefPaczka Package { get; set; }
	}

	public class KsefPaczka
	{
		/// <summary>
		/// InvoiceCount and Size are non-nullable, so a missing value reads as 0.
		/// </summary>
		[JsonProperty("invoiceCount")]
		public long InvoiceCount { get; set; }

		[JsonProperty("size")]
		public long Size { get; set; }

		[JsonProperty("parts")]
		public List<KsefCzescPaczki> Parts { get; set; }

		[JsonProperty("isTruncated")]
		public bool IsTruncated { get; set; }

		[JsonProperty("lastPermanentStorageDate")]
		public string LastPermanentStorageDate { get; set; }

		[JsonProperty("permanentStorageHwmDate")]
		public string PermanentStorageHwmDate { get; set; }

		[JsonProperty("compressionType")]
		public string CompressionType { get; set; }
	}

	/// <summary>
	/// PobierzCzescAsync requires Url and treats a blank Method as GET.
	/// </summary>
	public class KsefCzescPaczki
	{
		[JsonProperty("ordinalNumber")]
		public int OrdinalNumber { get; set; }

		[JsonProperty("partName")]
		public string PartName { get; set; }

		[JsonProperty("method")]
		public string Method { get; set; }

		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("partSize")]
		public long PartSize { get; set; }

		[JsonProperty("partHash")]
		public string PartHash { get; set; }

		[JsonProperty("encryptedPartSize")]
		public long EncryptedPartSize { get; set; }

		[JsonProperty("encryptedPartHash")]
		public string EncryptedPartHash { get; set; }

		[JsonProperty("expirationDate")]
		public string ExpirationDate { get; set; }
	}

	/// <summary>
	/// Wraps a list of the same invoice metadata records that the metadata query returns.
	/// </summary>
	public class KsefMetadanePaczki
	{
		[JsonProperty("invoices")]
		public List<KsefFakturaMetadane> Invoices { get; set; }
	}
}
