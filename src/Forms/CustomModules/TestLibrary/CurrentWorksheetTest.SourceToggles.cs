/*
 * Handles changes to the import-wizard and CSV source controls, and queues row arrays for whatever
 * waits on _waitHandle. The two import-wizard handlers set _isRefreshing while they run, so the
 * control changes they cause do not re-enter them. Each handler then resets the fields and the
 * prepare-button colour.
 */
using System;
using System.Threading;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public partial class CurrentWorksheetTest : TestForm
	{
		static CurrentWorksheetTest()
		{
			// Starts unsignaled, so a waiter blocks until enqueueRows first sets it.
			_waitHandle = new AutoResetEvent(false);
		}

		private void sourcefile_changed(object sender, EventArgs args)
		{
			if (_isRefreshing) return;
			_isRefreshing = true;
			IsCheckedPDF = false;
			// The wildcard is cleared only outside design mode, and only for events raised by a
			// control rather than calls with a null sender.
			if (!module_.IsDesignMode & sender != null)
			{
				iwDataFileTextBox.SetWildcard(false, false);
			}

			if (IsImportWizard)
			{
				string absolutePathText = iwDataFileTextBox.Text;
				string extFile = Utils.GetExtFile(absolutePathText);
				test.SetValue(iwDataFileTextBox, absolutePathText);
				// An extension missing from lstExt falls back to the first file type.
				if (!lstExt.ContainsKey(extFile))
				{
					IWFileTypeComboBox_T.SelectedIndex = 0;
				}
				else
				{
					IWFileTypeComboBox_T.SelectedIndex = (int) lstExt[extFile];
				}

				UpdateImportModel();
				importModel.ClearLines();
				UpdateFormIWPanel(true);
				ResetFields();
				UpdateColorPrepareButton(false);
				_dataFileName = iwDataFileTextBox.Text;
			}

			_isRefreshing = false;
		}

		private void togglepdf(object sender, EventArgs args)
		{
			if (_isRefreshing)
			{
				return;
			}
			_isRefreshing = true;
			IsCheckedPDF = false;
			if (IsImportWizard)
			{
				UpdateFormIWPanel(true);
				ResetFields();
				UpdateColorPrepareButton(false);
			}
			_isRefreshing = false;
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
			object obj = _pendingLock;
			bool flag = false;
			int result;
			try
			{
				// Exit runs only if the lock was actually acquired.
				Monitor.Enter(obj, ref flag);
				_pendingItems.Enqueue(list);
				result = _pendingItems.Count;
			}
			finally
			{
				if (flag)
				{
					Monitor.Exit(obj);
				}
			}
			_waitHandle.Set();
			// Once 600000 or more rows are pending, each further enqueue stalls the caller for one
			// second.
			if (result >= 600000)
			{
				Thread.Sleep(1000);
			}
			return result;
		}
	}
}
