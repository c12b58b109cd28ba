using System;
using System.Threading;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public partial class CurrentWorksheetTest : TestForm
	{
		/// <summary>
		/// The signal starts unset and resets itself after releasing one waiter, so each Set in
		/// enqueueRows wakes at most one waiting consumer.
		/// </summary>
		static CurrentWorksheetTest()
		{
			iKDZE1dHr5f = new AutoResetEvent(false);
		}

		private void sourcefile_changed(object sender, EventArgs args)
		{
			// Re-entrancy guard: the control updates below can raise change events that would
			// re-enter this handler.
			if (sQnZIlQXXG1) return;
			sQnZIlQXXG1 = true;
			IsCheckedPDF = false;
			if (!module_.IsDesignMode & sender != null)
			{
				vwCZEODTJRN.SetWildcard(false, false);
			}

			if (IsImportWizard)
			{
				string absolutePathText = vwCZEODTJRN.Text;
				string extFile = Utils.GetExtFile(absolutePathText);
				test.SetValue(vwCZEODTJRN, absolutePathText);
				if (!lstExt.ContainsKey(extFile))
				{
					hu2ZEXierVY.SelectedIndex = 0;
				}
				else
				{
					hu2ZEXierVY.SelectedIndex = (int) lstExt[extFile];
				}

				UpdateImportModel();
				// Lines from the previous source are cleared only after the import model is
				// updated for the new file.
				importModel.ClearLines();
				UpdateFormIWPanel(true);
				ResetFields();
				UpdateColorPrepareButton(false);
				uomZELTBWFy = vwCZEODTJRN.Text;
			}

			sQnZIlQXXG1 = false;
		}

		private void togglepdf(object sender, EventArgs args)
		{
			if (sQnZIlQXXG1)
			{
				return;
			}
			sQnZIlQXXG1 = true;
			IsCheckedPDF = false;
			if (IsImportWizard)
			{
				UpdateFormIWPanel(true);
				ResetFields();
				UpdateColorPrepareButton(false);
			}
			sQnZIlQXXG1 = false;
		}

		private void clearandtogglecsv(object sender, EventArgs args)
		{
			if (!module_.IsDesignMode & sender != null)
			{
				FilenameTextBox_T.SetWildcard(false, false);
			}

			UpdateCSVPanel(true);
			ResetFields();
			UpdateColorPrepareButton(false);
		}

		private int enqueueRows(object[] list)
		{
			// The lock covers only the enqueue and count; the signal and throttle run after it is
			// released.
			object obj = NHYZEEHOKvX;
			bool flag = false;
			int result;
			try
			{
				Monitor.Enter(obj, ref flag);
				yPNZEIhgwfW.Enqueue(list);
				result = yPNZEIhgwfW.Count;
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(obj);
				}
			}
			iKDZE1dHr5f.Set();
			// Once 600000 or more rows are queued, the producer pauses one second per call to let
			// the consumer catch up.
			if (result >= 600000)
			{
				Thread.Sleep(1000);
			}
			return result;
		}
	}
}
