/*
 * Runs the import-wizard panel of a test form. The user picks a template file and a data file, and
 * the panel points the shared importModel at the chosen source. The button handlers open file
 * dialogs or a preview, while UpdateFormIWPanel marks missing paths as invalid, enables the
 * preview and prepare buttons from those marks, and, for Excel sources, opens a hidden workbook to
 * list its sheets. The sheet the user picks is checked against _sheets, the names of the non-empty
 * worksheets collected there. Reset disposes and nulls the hidden workbook and the import model,
 * so handlers that dereference them need them set again.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public partial class CurrentWorksheetTest : TestForm
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void CustomCheckLock(GroupControls gc, int tag)
		{
			// Acts only in design mode and only while lock control 150 is unlocked. In every other
			// case lock control 160 keeps whatever state it has.
			if (!module_.IsDesignMode || gc.GetLockControl(150) != TypeLockButton.Unlocked)
			{
				return;
			}
			if (gc.GetLockControl(160) == TypeLockButton.Locked || gc.GetLockControl(160) == TypeLockButton.HiddenField)
			{
				gc.SetLockControl(TypeLockButton.Unlocked, 160);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Reset()
		{
			// Nulling after Dispose means a second Reset skips the disposal instead of repeating
			// it.
			if (_hiddenWorkbook != null)
			{
				_hiddenWorkbook.Dispose();
			}
			_hiddenWorkbook = null;
			if (importModel != null)
			{
				importModel.Dispose();
				importModel = null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IwFileSettingButtonOnClick(object sender, EventArgs e)
		{
			// The model is refreshed only when the dialog returns OK, so a cancelled dialog leaves
			// importModel as it was.
			ImportWizardSettingForm importWizardSettingForm = new ImportWizardSettingForm(test);
			importWizardSettingForm.Init(BaseForm.model_, false, true, null);
			if (importWizardSettingForm.ShowDialog() == DialogResult.OK)
			{
				UpdateImportModel();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateImportModel()
		{
			// The encoding is kept in the test as a string, so it goes through int to
			// EncodingEnum. It is assigned before the source file and file type are set.
			importModel.EncodingCustom = (EncodingEnum)Utils.ToInt(test.GetValue(SuperModules.ViewModels.SQLite.config.Encoding));
			importModel.SetSourceFile(test.GetValue(iwDataFileTextBox), (SourceFileType)IWFileTypeComboBox_T.SelectedValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IwPreviewButtonOnClick(object sender, EventArgs e)
		{
			// The factory is stored in the shared progress_ field, so SetStep calls made during
			// this operation report through it.
			using (progress_ = new ProgressFactory(BaseForm.model_, true, true))
			{
				try
				{
					// TopMost stays off while the preview runs. The finally block restores it,
					// including after the early return when the model fails to open.
					base.TopMost = false;
					_isPreviewed = true;
					using (NativeWindowsChanges nativeWindowsChanges = new NativeWindowsChanges())
					{
						if (!importModel.OpenIWModel(test, false))
						{
							return;
						}
						UpdateImportModel();
						// Outside design mode the record count is refreshed and any
						// UpdateDBProperty subscribers are told before the preview opens.
						if (!module_.IsDesignMode)
						{
							UpdaterRecordCount();
							if (UpdateDBProperty != null)
							{
								UpdateDBProperty(this, e);
							}
						}
						PreviewForm previewForm = new PreviewForm(importModel);
						previewForm.Init(BaseForm.model_, true, true, null);
						// The preview is owned by the Excel main window. After the preview closes,
						// ClearLines drops the lines it loaded.
						previewForm.ShowDialog(nativeWindowsChanges.xlMain);
						importModel.ClearLines();
					}
				}
				finally
				{
					base.TopMost = true;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IwTemplateFileButtonOnClick(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = string.Format("", MessagesRes.Files_XML, MessagesRes.Files_TXT);
				openFileDialog.FilterIndex = 1;
				openFileDialog.RestoreDirectory = true;
				using (progress_ = new ProgressFactory(BaseForm.model_, true, true))
				{
					if (openFileDialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					SetStep(MessagesRes.ProgressForm_OpeningIimportTemplate, true);
					// If the template cannot be opened, the template box keeps its previous path.
					if (!importModel.OpenIWModel(openFileDialog.FileName, -1, null, false, -1, null))
					{
						return;
					}
					iwTemplateFileTextBox.Text = openFileDialog.FileName;
					// When the template's own source file exists, a data path the user already
					// chose takes precedence: the model is marked changed and the panel refreshed.
					// Otherwise the sheet, encoding, file type and path are copied from the
					// template into the controls. In both cases the model is then pointed at the
					// data box path.
					if (File.Exists(importModel.SourceFile))
					{
						if (iwDataFileTextBox.Text.Length > 0)
						{
							importModel.IsChanged = true;
							UpdateFormIWPanel(true);
						}
						else
						{
							test.SetValue(iwSheetComboBox, importModel.SourceSheetName);
							test.SetValue(SuperModules.ViewModels.SQLite.config.Encoding, Utils.ToString((int)importModel.EncodingCustom));
							IWFileTypeComboBox_T.SelectedValue = (int)importModel.SourceType;
							iwDataFileTextBox.Text = importModel.SourceFile;
						}
						importModel.SetSourceFile(iwDataFileTextBox.Text);
					}
					else
					{
						// Assigning SelectedIndex its current value raises no SelectedIndexChanged
						// in WinForms, so when it is already 0 the panel is refreshed directly.
						if (IWFileTypeComboBox_T.SelectedIndex == 0)
						{
							UpdateFormIWPanel(true);
						}
						IWFileTypeComboBox_T.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex)
			{
				// Failures are logged under the active workbook's title, not shown to the user.
				EventLogHelper.LogException(ex, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IwDataFileButtonOnClick(object sender, EventArgs e)
		{
			try
			{
				using (progress_ = new ProgressFactory(BaseForm.model_, true, true))
				{
					OpenFileDialog openFileDialog = new OpenFileDialog();
					openFileDialog.Filter = string.Format("", MessagesRes.Files_All);
					openFileDialog.AutoUpgradeEnabled = false;
					openFileDialog.FilterIndex = 1;
					openFileDialog.RestoreDirectory = true;
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						SetStep(MessagesRes.ProgressForm_OpeningSourceDataFile, true);
						this.UseWaitCursor = true;
						// Only the path text is set here. The wait cursor is cleared in finally,
						// also after a cancel or an error.
						iwDataFileTextBox.Text = openFileDialog.FileName;
					}
				}
			}
			catch (Exception ex)
			{
				ViewsHelper.ShowMessage(ex.Message);
			}
			finally
			{
				this.UseWaitCursor = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateFormIWPanel(bool IsEvent)
		{
			if (!base.Loaded)
			{
				return;
			}
			// A change triggered by an event outside design mode clears the stored row count and
			// the PDF check flag.
			if (IsEvent && !module_.IsDesignMode)
			{
				test.SetValue(SuperModules.ViewModels.SQLite.config.CountRows, "");
				IsCheckedPDF = false;
			}
			if (!IsImportWizard)
			{
				return;
			}
			using (DrawingChanges drawingChanges = new DrawingChanges(this))
			{
				SetEnabled(importWizardPanel, true);
				bool flag = true;
				// Each missing file colours its own box as invalid. The model gets the source file
				// only when both files exist.
				if (!File.Exists(iwTemplateFileTextBox.Text))
				{
					iwTemplateFileTextBox.BackColor = OwnColors.InvalidValue;
					flag = false;
				}
				if (!File.Exists(iwDataFileTextBox.Text))
				{
					iwDataFileTextBox.BackColor = OwnColors.InvalidValue;
					flag = false;
				}
				if (flag)
				{
					importModel.SetSourceFile(iwDataFileTextBox.Text, (SourceFileType)Utils.ToInt(test.GetValue(IWFileTypeComboBox_T)));
				}
				// Enabling depends on the box colours rather than on flag.
				SetEnabled(IWPreviewButton_T, iwDataFileTextBox.BackColor != OwnColors.InvalidValue && iwTemplateFileTextBox.BackColor != OwnColors.InvalidValue);
				if (!module_.IsDesignMode)
				{
					SetEnabled(PrepareButton_T, iwDataFileTextBox.BackColor != OwnColors.InvalidValue && iwTemplateFileTextBox.BackColor != OwnColors.InvalidValue);
				}
				if ((SourceFileType)IWFileTypeComboBox_T.SelectedValue == SourceFileType.Excel)
				{
					string text2 = test.GetValue(iwSheetComboBox);
					// The sheet list is rebuilt only when the data path differs from
					// _dataFileName.
					if (!_dataFileName.Equals(test.GetValue(iwDataFileTextBox)))
					{
						using (ProgressFactory progressFactory = progress_ = new ProgressFactory(BaseForm.model_, false, true))
						{
							try
							{
								using (ExcelChanges excelChanges = new ExcelChanges(BaseForm.model_.ExcelApplication))
								{
									progress_.SetStep(MessagesRes.ProgressForm_OpenFile, progress_.caller, true);
									importModel.SourceSheetName = text2;
									_hiddenWorkbook.Open(test);
									// Events are suppressed so refilling the combo box does not
									// fire its change handler.
									using (new EventSuppressor(iwSheetComboBox))
									{
										iwSheetComboBox.Items.Clear();
										_sheets.Clear();
										if (_hiddenWorkbook.ActiveWorkbook != null)
										{
											// COM worksheet collections start at 1. Every sheet is
											// listed in the combo box, but only non-empty ones go
											// into _sheets, which is stored in the test as
											// SheetsIW.
											for (int i = 1; i <= _hiddenWorkbook.ActiveWorkbook.Worksheets.Count; i++)
											{
												iwSheetComboBox.Items.Add(((Worksheet)_hiddenWorkbook.ActiveWorkbook.Worksheets[i]).Name);
												if (!TeamMateVSTO.Model.SheetHelper.IsEmptyWorksheet((Worksheet)_hiddenWorkbook.ActiveWorkbook.Worksheets[i]))
												{
													_sheets.Add(((Worksheet)_hiddenWorkbook.ActiveWorkbook.Worksheets[i]).Name);
												}
											}
										}
										test.SetObjectValue(SuperModules.ViewModels.SQLite.config.SheetsIW, _sheets);
									}
									using (new EventSuppressor(iwSheetComboBox))
									{
										// The previously chosen sheet is selected again if the new
										// workbook has it. For example, with a previous choice of
										// "Data" and sheets "A" and "B", nothing matches, so "A"
										// is selected and saved.
										iwSheetComboBox.SelectedItem = text2;
										if (string.IsNullOrEmpty(Utils.ToString(iwSheetComboBox.SelectedItem)))
										{
											iwSheetComboBox.SelectedIndex = 0;
											test.SetValue(iwSheetComboBox, iwSheetComboBox.SelectedItem);
										}
										// A null sender skips the wildcard reset but still
										// validates the selection.
										SheetComboBox_SelectedIndexChanged(null, null);
									}
								}
							}
							catch (Exception)
							{
							}
						}
					}
					SetVisible(iwSheetComboBox, true);
					SetVisible(sheetLabel, true);
					return;
				}
				// Sources other than Excel have no sheets, so the sheet picker and its label are
				// hidden.
				SetVisible(iwSheetComboBox, false);
				SetVisible(sheetLabel, false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SheetComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a change the user makes outside design mode turns the wildcard off.
			if (!module_.IsDesignMode && sender != null)
			{
				iwSheetComboBox.SetWildcard(false, false);
			}
			importModel.SourceSheetName = Utils.ToString(iwSheetComboBox.SelectedItem);
			// A name missing from _sheets is an empty worksheet. The user is warned and the box is
			// marked invalid.
			if (_sheets.Contains(importModel.SourceSheetName))
			{
				iwSheetComboBox.BackColor = iwSheetComboBox.ValidColor;
				return;
			}
			TeamMateVSTO.Model.ViewsHelper.ShowMessage(MessagesRes.ImportWizard_SelectedSheetIsBlank);
			iwSheetComboBox.BackColor = OwnColors.InvalidValue;
		}
	}
}
