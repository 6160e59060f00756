/*
 * Declares the COM-visible dual interfaces through which COM clients see the gateway calls and
 * their result objects. The classes that implement these interfaces carry the same member names.
 */
using SMSAPI.SMSSend;
using System.Runtime.InteropServices;

namespace SMSAPI
{
   #region interfejsy

   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface iRetObject
   {
      int Status { get; set; }
      string Description { get; set; }
      string smsid { get; set; }
      string refid { get; set; }
   }

   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface iGenericRetObject
   {
      int Status { get; set; }
      string Description { get; set; }
      string val { get; set; }
   }

   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface iSMSObject
   {
      string smsid { get; set; }
      string from { get; set; }
      string to { get; set; }
      string txt { get; set; }
      string delivdate { get; set; }
   }

   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface iRow
   {
      string[] fields { get; set; }
      string[] items { get; set; }
   }


   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface iSMSAPIClass
   {
      /// <summary>
      /// Inside namespace SMSAPI, the bare names GenericRetObject, RetObject and Row resolve to the
      /// SMSAPI classes rather than the imported SMSAPI.SMSSend ones. That is why only the
      /// SMSObject parameters name the proxy type in full.
      /// </summary>
      GenericRetObject Balance(string username, string password);

      GenericRetObject SMSStatus(string username, string password, string refid);

      RetObject SMSSend(string username, string password, string from, string to, string txt);

      RetObject SMSSendObject(string username, string password, SMSAPI.SMSSend.SMSObject sms);

      RetObject[] SMSSendObjectArray(string username, string password, SMSAPI.SMSSend.SMSObject[] sms);

      /// <summary>
      /// The Row array reaches COM callers wrapped in a VARIANT.
      /// </summary>
      [return: MarshalAs(UnmanagedType.Struct)]
      Row[] ReportGetSummary(string username, string password, string date_from, string date_to);

      [return: MarshalAs(UnmanagedType.Struct)]
      Row[] ReportGet(string username, string password, string date_from, string date_to, int offset, int limit);

      /// <summary>
      /// Write-only, so a COM client can supply proxy credentials but cannot read them back.
      /// </summary>
      string webproxy_username { set; }
      string webproxy_password { set; }

   }

   #endregion // interfejsy

}
