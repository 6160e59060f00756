// Stand-in for the Autodiscover part of the Exchange Web Services Managed API (see ExchangeService.cs):
// finds a mailbox's EWS address with the plain-XML Autodiscover request to the mailbox domain.
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Microsoft.Exchange.WebServices.Data;

namespace Microsoft.Exchange.WebServices.Autodiscover
{
    /// <summary>Autodiscover could not find the EWS address of a mailbox.</summary>
    public class AutodiscoverLocalException : Exception
    {
        public AutodiscoverLocalException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// In the EWS Managed API, AutodiscoverService is a class that is instantiated and asked for
    /// user settings; this stub offers a single static lookup that returns only the EWS address.
    /// </summary>
    public static class AutodiscoverService
    {
        private const string RequestSchema = "http://schemas.microsoft.com/exchange/autodiscover/outlook/requestschema/2006";
        private const string ResponseSchema = "http://schemas.microsoft.com/exchange/autodiscover/outlook/responseschema/2006a";
        private const int MaxRedirections = 10;

        /// <summary>
        /// Asks https://domain/ and then https://autodiscover.domain/ for the mailbox's settings and returns
        /// the EWS address of its EXCH protocol. A redirection is followed only when the callback accepts it.
        /// </summary>
        public static Uri GetEwsUrl(string emailAddress, NetworkCredential credentials, AutodiscoverRedirectionUrlValidationCallback validateRedirectionUrl, ExchangeService service)
        {
            string domain = emailAddress.Substring(emailAddress.IndexOf('@') + 1);
            string request = new XElement(XName.Get("Autodiscover", RequestSchema),
                new XElement(XName.Get("Request", RequestSchema),
                    new XElement(XName.Get("EMailAddress", RequestSchema), emailAddress),
                    new XElement(XName.Get("AcceptableResponseSchema", RequestSchema), ResponseSchema))).ToString(SaveOptions.DisableFormatting);
            Exception last = null;
            // Only these two HTTPS addresses are tried. The EWS Managed API also falls back to an
            // HTTP redirect from autodiscover.domain and to the DNS SRV record, and on
            // domain-joined machines it first looks up the service connection point in Active
            // Directory.
            foreach (string start in new[] { "https://" + domain + "/autodiscover/autodiscover.xml", "https://autodiscover." + domain + "/autodiscover/autodiscover.xml" })
            {
                Uri url = new Uri(start);
                try
                {
                    for (int hop = 0; hop <= MaxRedirections; hop++)
                    {
                        Uri redirect;
                        string answer = service.Post(url, "text/xml; charset=utf-8", request, credentials, "AutodiscoverRequest", out redirect);
                        if (redirect == null)
                        {
                            var ews = XDocument.Parse(answer).Descendants().Where(e => e.Name.LocalName == "Protocol")
                                .OrderBy(p => p.Elements().Any(e => e.Name.LocalName == "Type" && e.Value == "EXCH") ? 0 : 1)
                                .SelectMany(p => p.Elements().Where(e => e.Name.LocalName == "EwsUrl")).FirstOrDefault();
                            if (ews == null) throw new AutodiscoverLocalException("The Autodiscover answer of " + url + " holds no EWS address.", null);
                            return new Uri(ews.Value.Trim());
                        }
                        if (!validateRedirectionUrl(redirect.AbsoluteUri))
                            throw new AutodiscoverLocalException("Autodiscover blocked a potentially insecure redirection to " + redirect + ".", null);
                        url = redirect;
                    }
                }
                catch (Exception ex) when (ex is ServiceRequestException || ex is ServiceResponseException || ex is System.Xml.XmlException)
                {
                    last = ex;
                }
            }
            throw new AutodiscoverLocalException("The Autodiscover service couldn't be located.", last);
        }
    }
}
