using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SMSAPI.SMSSend
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void BalanceCompletedEventHandler(object sender, BalanceCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void SMSStatusCompletedEventHandler(object sender, SMSStatusCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void SMSSendCompletedEventHandler(object sender, SMSSendCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void SMSSendObjectCompletedEventHandler(object sender, SMSSendObjectCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void SMSSendObjectArrayCompletedEventHandler(object sender, SMSSendObjectArrayCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void VCardSendCompletedEventHandler(object sender, VCardSendCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ReportGetSummaryCompletedEventHandler(object sender, ReportGetSummaryCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ReportGetCompletedEventHandler(object sender, ReportGetCompletedEventArgs e);
	/// <summary>
	/// SOAP client of the SMS gateway. Only the operations that the program calls are declared.
	/// The address comes from the setting SMSAPI_SMSSend_SMSSender and can be changed through Url.
	/// </summary>
	[WebServiceBinding(Name = "SMSSenderBinding", Namespace = SMSSender.ServiceNamespace)]
	public class SMSSender : SoapHttpClientProtocol
	{
		public const string ServiceNamespace = "urn:SMSSend";

		public SMSSender()
		{
			this.Url = global::SMSAPI.Properties.Settings.Default.SMSAPI_SMSSend_SMSSender;
		}

		[SoapDocumentMethod(ServiceNamespace + "#Balance", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
		public GenericRetObject Balance(string username, string password)
		{
			return (GenericRetObject)this.Invoke("Balance", new object[] { username, password })[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "#SMSSendObject", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
		public RetObject SMSSendObject(string username, string password, SMSObject sms)
		{
			return (RetObject)this.Invoke("SMSSendObject", new object[] { username, password, sms })[0];
		}

		[SoapDocumentMethod(ServiceNamespace + "#ReportGet", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
		public Row[] ReportGet(string username, string password, string date_from, string date_to, int offset, int limit)
		{
			return (Row[])this.Invoke("ReportGet", new object[] { username, password, date_from, date_to, offset, limit })[0];
		}
	}

	[XmlType(Namespace = SMSSender.ServiceNamespace)]
	public class GenericRetObject
	{
		public int Status { get; set; }
		public string Description { get; set; }
		public string val { get; set; }
	}

	[XmlType(Namespace = SMSSender.ServiceNamespace)]
	public class RetObject
	{
		public int Status { get; set; }
		public string Description { get; set; }
		public string smsid { get; set; }
		public string refid { get; set; }
	}

	[XmlType(Namespace = SMSSender.ServiceNamespace)]
	public class SMSObject
	{
		public string smsid { get; set; }
		public string from { get; set; }
		public string to { get; set; }
		public string txt { get; set; }
		public string delivdate { get; set; }
	}

	[XmlType(Namespace = SMSSender.ServiceNamespace)]
	public class Row
	{
		public string[] fields { get; set; }
		public string[] items { get; set; }
	}

	/// <summary>Result of an asynchronous gateway call, handed to the *CompletedEventHandler delegates.</summary>
	public class SMSSenderCompletedEventArgs<T> : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		internal SMSSenderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public T Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (T)this.results[0];
			}
		}
	}

	public class BalanceCompletedEventArgs : SMSSenderCompletedEventArgs<GenericRetObject> { internal BalanceCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
	public class SMSStatusCompletedEventArgs : SMSSenderCompletedEventArgs<GenericRetObject> { internal SMSStatusCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
	public class SMSSendCompletedEventArgs : SMSSenderCompletedEventArgs<RetObject> { internal SMSSendCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
	public class SMSSendObjectCompletedEventArgs : SMSSenderCompletedEventArgs<RetObject> { internal SMSSendObjectCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
	public class SMSSendObjectArrayCompletedEventArgs : SMSSenderCompletedEventArgs<RetObject[]> { internal SMSSendObjectArrayCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
	public class VCardSendCompletedEventArgs : SMSSenderCompletedEventArgs<RetObject> { internal VCardSendCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
	public class ReportGetSummaryCompletedEventArgs : SMSSenderCompletedEventArgs<Row[]> { internal ReportGetSummaryCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
	public class ReportGetCompletedEventArgs : SMSSenderCompletedEventArgs<Row[]> { internal ReportGetCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { } }
}
