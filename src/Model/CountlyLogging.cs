using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CountlySDK;
using CountlySDK.CountlyCommon;
using CountlySDK.CountlyCommon.Entities;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Model
{
   public class CountlyLogging : IDisposable
   {
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void UpdateUserDetails()
      {
         // If the custom user details are already set
         if (Countly.UserDetails.Custom["HardwareId"] != null)
         {
            // If the hardware id is different to what is present in the user details, update the hardware id
            if (!Countly.UserDetails.Custom["HardwareId"].ToString().Equals(BaseForm.model_.HardwareIdComp))
            {
               // A missing hardware id is stored as an empty string so the key stays present.
               Countly.UserDetails.Custom["HardwareId"] = BaseForm.model_.HardwareIdComp ?? "";
            }

            // If the Excel version is different to what is present in the user details, update the Excel version
            if (!Countly.UserDetails.Custom["Excel version"].ToString().Equals(ThisAddIn.model_.ExcelApplication.Version))
            {
               // Stores version and build together, so this comparison against the bare version
               // never matches and the value is rewritten on every event.
               Countly.UserDetails.Custom["Excel version"] = string.Format("{0} ({1})", ThisAddIn.model_.ExcelApplication.Version, ThisAddIn.model_.ExcelApplication.Build);
            }
         }
         else // If the custom user details are not set, package Excel version with other user details
         {
            // The Excel version entry is only checked when the hardware id exists, so both keys
            // are added together here.
            Countly.UserDetails.Custom.Add("HardwareId", BaseForm.model_.HardwareIdComp ?? "");
            Countly.UserDetails.Custom.Add("Excel version", string.Format("{0} ({1})", ThisAddIn.model_.ExcelApplication.Version, ThisAddIn.model_.ExcelApplication.Build));
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public async void Dispose()
      {
         await Countly.Instance.SessionEnd();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void WriteLog(string eventName)
      {
         UpdateUserDetails();

         Segmentation segmentation = new Segmentation();

         // Add each segmentation key-pair
         foreach (KeyValuePair<string, object> pair in EventLogHelper.GetCountlySegment())
         {
            segmentation.Add(pair.Key, Utils.ToString(pair.Value));
         }
         // Clears the shared segment after copying, so each value is sent with one event only.
         EventLogHelper.ClearCountlySegment();
         Countly.RecordEvent(eventName, 1, segmentation);
      }
   }
}
