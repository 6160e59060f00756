using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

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
}
