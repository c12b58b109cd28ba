/*
 * A Windows Forms dialog hosted in Excel that lets the user pick a source data file, create or
 * open an XML import template that describes how to parse it, and write the parsed rows into Excel
 * worksheets or CSV files. All handlers share one import model: text-box and combo-box events push
 * the source path, source type, encoding, sheet and template file name into it. UpdateForm
 * recomputes which controls are enabled from the two path boxes, the source type and the model's
 * change flag. The import and batch handlers fill selectedFiles and the output flags, then call
 * the base TryRun. The Run override then sends the work to ImportToExcel or ImportToCSV and may
 * show statistics for the last written worksheet.
 */
namespace TeamMateVSTO.Forms.Standalone
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using TeamMateVSTO.Forms.CustomModules;
	using TeamMateVSTO.Forms.Common;
	using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
	using TeamMateVSTO.Forms.ImportWizard;
	using TeamMateVSTO.Model;
	using TeamMateVSTO.Controls;
	using Excel = Microsoft.Office.Interop.Excel;
	using TeamMateVSTO.Localization;

	public partial class ImportWizardForm : BaseForm
	{
		/// <summary>
		/// Goes between the current row index and the row total in the progress text, giving text
		/// such as "500 / 12000".
		/// </summary>
		private const string ProgressSeparator = " / ";
		/// <summary>
		/// Prefixed to text-typed values written to cells, so Excel keeps strings such as 00123 as
		/// text instead of converting them to numbers or dates.
		/// </summary>
		private const string TextValuePrefix = "'";

		/// <summary>
		/// Shared import model that nearly every handler reads or writes, mostly without a null
		/// check, so it must be assigned before the form's events fire.
		/// </summary>
		public ImportModel importModel = null;
		/// <summary>
		/// Names of the Excel source sheets that hold data. UpdateForm clears and refills it when
		/// it scans a workbook, and the sheet selection handler checks against it. It is cleared,
		/// never created here, so it must already be non-null.
		/// </summary>
		public List<string> listSheetsNotEmpty = null;
		private Process viewerProcess;
		/// <summary>
		/// Last worksheet written by ImportToExcel; Run passes it to the statistics form.
		/// </summary>
		private Excel.Worksheet resultWorksheet;
		/// <summary>
		/// Maps an extension, as returned by Utils.GetExtFile, to the source type picked
		/// automatically when a file is opened and to the way the view button opens that file.
		/// </summary>
		public Dictionary<string, SourceFileType> lstExt;
		/// <summary>
		/// True when each source file gets its own worksheet or CSV file; false appends every file
		/// into one output.
		/// </summary>
		private bool separateSheets;
		/// <summary>
		/// Makes Run call ImportToCSV instead of ImportToExcel.
		/// </summary>
		private bool outputToCsv;
		/// <summary>
		/// Used only together with a false separateSheets: adds a leading "source" header column.
		/// </summary>
		private bool addSourceName;
		/// <summary>
		/// Files to import, in order; the single import handler appends the current source and
		/// batch import replaces the list, so it must be non-null before a single import.
		/// </summary>
		private List<string> selectedFiles;
		/// <summary>
		/// Set by batch import; it changes the wording of limit messages, names the combined sheet
		/// and suppresses the statistics form.
		/// </summary>
		private bool isBatch;
		/// <summary>
		/// Makes the workbook scan in UpdateForm run once per source path;
		/// sourceTextBox_TextChanged clears it.
		/// </summary>
		private bool excelListLoaded;
		private IContainer components;
		private GroupBox templateGroupBox_;
		private OwnTextBox descriptionTextBox_;
		private OwnButton openButton;
		private OwnButton saveButton;
		private OwnButton modifyButton_;
		private OwnButton newButton_;
		private GroupBox sourceGroupBox_;
		private OwnButton viewActiveSourceFileButton_;
		private OwnButton openSourceFileButton_;
		private OwnButton cancelButton_;
		private OwnButton importButton;
		private OwnButton previewButton;
		private OwnTextBox sourceTextBox_;
		private OwnTextBox fileNameTextBox_;
		private Label typeLabel;
		private OwnComboBox sourceTypeComboBox_;
		private OwnComboBox sheetComboBox_;
		private Label sheetLabel;
		private Label descriptionLabel;
		private Label filenameSourceLabel;
		private Label fileNameLabel;
		private ImageList openImageList;
		private OwnComboBox encodingComboBox_;
		private Label encodingLabel;
		private CheckBox statisticsCheckBox_;
		private OwnTooltipLabel infoBoxImportWizardLabel_;
		private OwnButton batchImportButton;
		private GroupBox importGroupBox_;
		private OwnButton exportToCsvButton_;

		/// <summary>
		/// Releases the shared model and clears the field; any handler that runs afterwards and
		/// dereferences importModel would throw, so this must only run once the form is finished
		/// with.
		/// </summary>
		protected override void Dispose()
		{
			importModel.Dispose();
			importModel = null;
		}

		/// <summary>
		/// Fills both combo boxes from their enums before UpdateForm, which casts
		/// sourceTypeComboBox_.SelectedValue to SourceFileType and needs a selected item. TopMost
		/// keeps the dialog above Excel; handlers that open other windows clear it and set it again
		/// afterwards.
		/// </summary>
		protected override bool OnInit()
		{
			TopMost = true;

			Utils.SetEnumValues(sourceTypeComboBox_, typeof(SourceFileType), null);
			Utils.SetEnumValues(encodingComboBox_, typeof(EncodingEnum), null);

			if (model_.IsHigherExcel2013)
			{
				this.newButton_.Image = Resources.New_2013_16;
				this.openButton.Image = Resources.Open_2013_16;
				modifyButton_.Image = Resources.Edit_2013_16;
				saveButton.Image = Resources.Save_2013_16;
				openSourceFileButton_.Image = Resources.OpenDataFile_2013_16;
				viewActiveSourceFileButton_.Image = Resources.View_2013_16;
				previewButton.Image = Resources.PreviewOutput_2013_16;
				batchImportButton.Image = Resources.BatchImport_2013_16;
				importButton.Image = Resources.Import_2013_16;
				exportToCsvButton_.Image = Resources.Import_2013_16;
			}

			UpdateForm();
			return true;
		}

		/// <summary>
		/// Starts a new template on the current source. It first lets SaveModel(false) prompt about
		/// an existing changed template, then reinitialises the model with the chosen type and
		/// encoding. It opens the designer with IsNewTemplate set and finally shows the model's XML
		/// file name.
		/// </summary>
		private void createButton__Click(object sender, EventArgs e)
		{
			SourceFileType sourceType;

			if (!string.IsNullOrEmpty(fileNameTextBox_.Text) && importModel != null && importModel.IsChanged)
				SaveModel(false);

			// The combo value is turned into a number and parsed back to the enum through its
			// numeric text; if parsing fails, sourceType keeps the enum default, 0.
			int sourceTypeValue = Convert.ToInt16(sourceTypeComboBox_.SelectedValue);
			Enum.TryParse<SourceFileType>(sourceTypeValue.ToString(), out sourceType);

			importModel.SetSourceFile(sourceTextBox_.Text, sourceType);
			importModel.Init(model_, this);
			// No encoding selected falls back to ANSI.
			if (encodingComboBox_.SelectedValue == null)
				importModel.EncodingCustom = EncodingEnum.ANSI;
			else
				importModel.EncodingCustom = (EncodingEnum)encodingComboBox_.SelectedValue;

			importModel.IsNewTemplate = true;
			ModifyTemplateDesigner();

			fileNameTextBox_.Text = importModel.XmlFileName;
			descriptionTextBox_.Text = String.Empty;
			UpdateForm();
		}

		/// <summary>
		/// Asks for a template path and, on OK, replaces the model with a fresh one on the current
		/// source with the Fixed type, ANSI encoding and an empty description; UpdateForm runs
		/// whether or not the dialog was confirmed.
		/// </summary>
		private void CreateNewTemplate()
		{
			var saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog1.Filter = string.Format(Constants.FILTER_FILE_FORMAT, MessagesRes.Files_XML);
			saveFileDialog1.FilterIndex = 1;

			saveFileDialog1.RestoreDirectory = true;

			using ((progress_ = new ProgressFactory(model_, true, true)))
			{

				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					SetStep(MessagesRes.ProgressForm_CreatingImportTemplate, true);
					importModel = new ImportModel();
					importModel.SetSourceFile(sourceTextBox_.Text, SourceFileType.Fixed);
					sourceTypeComboBox_.SelectedItem = SourceFileType.Fixed;
					importModel.Init(model_, this);
					importModel.EncodingCustom = EncodingEnum.ANSI;
					fileNameTextBox_.Text = saveFileDialog1.FileName;
					descriptionTextBox_.Text = string.Empty;
				}
				UpdateForm();
			}
		}

		/// <summary>
		/// Recomputes every control's enabled and visible state from the template and source path
		/// boxes, the source type and the model's change flag. For Excel sources it also lists the
		/// workbook's sheets, once per path.
		/// </summary>
		private void UpdateForm()
		{
			using (new DrawingChanges(this))
			{
				// PDF sources offer only ANSI, ASCII and UTF8 as encodings; every other type lists
				// all enum values.
				if (((SourceFileType)sourceTypeComboBox_.SelectedValue) == SourceFileType.PDF)
				{
					var recognitions = new List<object>();
					recognitions.Add(EncodingEnum.ANSI);
					recognitions.Add(EncodingEnum.ASCII);
					recognitions.Add(EncodingEnum.UTF8);
					Utils.SetEnumValues(encodingComboBox_, typeof(EncodingEnum), recognitions);
				}
				else
					Utils.SetEnumValues(encodingComboBox_, typeof(EncodingEnum), null);

				// Editing a template needs both a template file name and a source path.
				if (!string.IsNullOrEmpty(fileNameTextBox_.Text) && !string.IsNullOrEmpty(sourceTextBox_.Text))
				{
					modifyButton_.Enabled = true;
				}
				else
					modifyButton_.Enabled = false;

				descriptionTextBox_.Enabled = fileNameTextBox_.Text.Length > 0;

				// Save is enabled only when both paths are set and the model reports unsaved
				// changes.
				if (!string.IsNullOrEmpty(fileNameTextBox_.Text) && !string.IsNullOrEmpty(sourceTextBox_.Text))
				{
					if (importModel.IsChanged)
					{
						saveButton.Enabled = true;
					}
					else
						saveButton.Enabled = false;
				}
				else
					saveButton.Enabled = false;

				viewActiveSourceFileButton_.Enabled = sourceTextBox_.Text.Length > 0 & sourceTextBox_.Text.Length > 0;
				// Preview, import, CSV export and statistics follow modify and view, so they all
				// need both paths.
				previewButton.Enabled = modifyButton_.Enabled & viewActiveSourceFileButton_.Enabled;
				exportToCsvButton_.Enabled = importButton.Enabled = statisticsCheckBox_.Enabled = previewButton.Enabled;
				sourceTypeComboBox_.Enabled = sourceTextBox_.Text.Length > 0;
				batchImportButton.Enabled = fileNameTextBox_.Text.Length > 0;
				sourceTextBox_.Enabled = sourceTextBox_.Text.Length > 0;
				openSourceFileButton_.Enabled = true;
				newButton_.Enabled = sourceTextBox_.Text.Length > 0;

				// Selects value 0 when nothing is selected, so later casts of SelectedValue to
				// EncodingEnum get a value.
				if (encodingComboBox_.SelectedValue == null)
					encodingComboBox_.SelectedValue = 0;
				// Encoding is shown for every source type except Excel.
				encodingLabel.Visible = encodingComboBox_.Visible = ((SourceFileType)sourceTypeComboBox_.SelectedValue) != SourceFileType.Excel;
				encodingComboBox_.Enabled = sourceTypeComboBox_.Enabled;
				if (((SourceFileType)sourceTypeComboBox_.SelectedValue) == SourceFileType.Excel)
				{
					// The flag is set before the scan, so a workbook that fails to open is not
					// tried again until the source path changes.
					if (!excelListLoaded)
					{
						excelListLoaded = true;
						using (progress_ = new ProgressFactory(model_, false, true))
						{
							try
							{
								using (ExcelChanges exChanges = new ExcelChanges(model_.ExcelApplication))
								{
									progress_.SetStep(MessagesRes.ProgressForm_OpenFile, progress_.caller, true);

									// Workbook count before opening. If it is unchanged
									// afterwards, Excel replaced an existing workbook with the
									// opened one, so a blank workbook is added back after closing.
									var c = model_.ExcelApplication.Workbooks.Count;
									var restore = false;
									Excel.Workbook workbook = null;

									// The third argument opens the source read-only, so the file
									// itself is not changed.
									workbook = model_.ExcelApplication.Workbooks.Open(importModel.SourceFile, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
									modifyButton_.Enabled = saveButton.Enabled = true;

									if (workbook == null)
									{
										TopMost = false;
										ViewsHelper.ShowMessage(MessagesRes.ImportWizardForm_cannotBeImported);
										TopMost = true;
										modifyButton_.Enabled = saveButton.Enabled = false;
										return;
									}

									if (model_.ExcelApplication.Workbooks.Count == c)
										restore = true;

									// Hides the application's first window so the opened source
									// stays out of sight while its sheets are read.
									workbook.Application.Windows[1].Visible = false;

									using (new EventSuppressor(this.sheetComboBox_))
									{
										this.sheetComboBox_.Items.Clear();
										listSheetsNotEmpty.Clear();

										int index;
										// Excel collections are 1-based. Every sheet name goes
										// into the combo, but only sheets that SheetHelper does
										// not report as empty go into listSheetsNotEmpty, which
										// later flags blank selections.
										for (index = 1; index <= workbook.Worksheets.Count; index++)
										{
											this.sheetComboBox_.Items.Add(((Excel.Worksheet)workbook.Worksheets[index]).Name);

											if (SheetHelper.IsEmptyWorksheet(((Excel.Worksheet)workbook.Worksheets[index])))
												continue;
											else
												listSheetsNotEmpty.Add(((Excel.Worksheet)workbook.Worksheets[index]).Name);
										}
									}

									((Excel._Workbook)workbook).Close(false, Type.Missing, Type.Missing);
									// Puts back the workbook that opening the source replaced, as
									// found by the count check.
									if (restore)
										model_.ExcelApplication.Workbooks.Add(Type.Missing);

									// Reselects the sheet stored in the template. If it is not in
									// the list, the selection stays empty, so the first sheet is
									// chosen and the handler is called directly to store and
									// validate it.
									sheetComboBox_.SelectedItem = importModel.SourceSheetName;
									if (string.IsNullOrEmpty(Utils.ToString(sheetComboBox_.SelectedItem)))
									{
										sheetComboBox_.SelectedIndex = 0;
										SheetComboBox_SelectedIndexChanged(null, null);
									}
									sheetLabel.Visible = sheetComboBox_.Visible = true;
								}
							}
							catch (Exception err)
							{
								// Any failure while opening or reading the workbook is only shown
								// as a message, not rethrown.
								ViewsHelper.ShowMessage(err.Message);
							}
						}
					}
				}
				else
				{
					sheetLabel.Visible = sheetComboBox_.Visible = false;
				}
			}
		}

		/// <summary>
		/// Same designer path as a new template, but marks the model as an existing one for the
		/// activity log and the editors.
		/// </summary>
		private void modifyButton__Click(object sender, EventArgs e)
		{
			importModel.IsNewTemplate = false;

			ModifyTemplateDesigner();
		}

		/// <summary>
		/// Logs a new or edit activity, pushes the combo's source type and encoding into the model
		/// with preview on, then opens the editor for that type. Fixed uses EditModelForm, PDF
		/// first runs PDFLayoutForm.Recalculate and then EditModelForm, and Delimited and Excel use
		/// EditModelColumnForm. A changed model is then saved.
		/// </summary>
		private void ModifyTemplateDesigner()
		{
			SourceFileType intSourceType;
			int intencodingComboBox_;

			if (importModel.IsNewTemplate)
				EventLogHelper.CountlyActvity(MessagesRes.ImportWizardForm_NewModel, importModel.SourceType.ToString());
			else
				EventLogHelper.CountlyActvity(MessagesRes.ImportWizardForm_EditModel, importModel.SourceType.ToString());

			// TopMost is dropped so the modal editor can show above this form, and it is set back
			// at the end.
			TopMost = false;

			intencodingComboBox_ = Convert.ToInt16(sourceTypeComboBox_.SelectedValue);

			// Get the type of source file selected from the combobox.
			Enum.TryParse<SourceFileType>(intencodingComboBox_.ToString(), out intSourceType);

			// Set the type of Source File selected by User, and preview is set to True.
			importModel.SetSourceFile(null, intSourceType);
			importModel.SetPreview(true);

			if (encodingComboBox_.SelectedValue == null)
				importModel.EncodingCustom = EncodingEnum.ANSI;
			else
				importModel.EncodingCustom = (EncodingEnum)encodingComboBox_.SelectedValue;

			using (NativeWindowsChanges nw = new NativeWindowsChanges())
			{
				var result = DialogResult.Cancel;
				EditModelForm frmEditImportModel;
				if (importModel.SourceType == SourceFileType.Fixed)
				{
					frmEditImportModel = new EditModelForm(importModel);
					if (frmEditImportModel.Init(model_, true, true))
						result = frmEditImportModel.ShowDialog(nw.xlMain);
				}
				else if (importModel.SourceType == SourceFileType.PDF)
				{
					PDFLayoutForm frmPDFLayout = new PDFLayoutForm(importModel);
					// If the PDF layout form does not initialise, no editor opens and nothing is
					// saved.
					if (!frmPDFLayout.Init(model_, true, true))
						return;
					frmPDFLayout.Recalculate(false, true);

					frmEditImportModel = new EditModelForm(importModel);
					if (frmEditImportModel.Init(model_, true, true))
						result = frmEditImportModel.ShowDialog(nw.xlMain);
				}
				else if (importModel.SourceType == SourceFileType.Delimited || importModel.SourceType == SourceFileType.Excel)
				{
					EditModelColumnForm frm = new EditModelColumnForm(importModel);
					if (frm.Init(model_, true, true))
						result = frm.ShowDialog(nw.xlMain);
				}

				// An OK result saves without asking; any other result, including a type with no
				// editor, goes through SaveModel's prompt.
				if (importModel.IsChanged)
					SaveModel(result == DialogResult.OK);
			}

			TopMost = true;
		}

		private void SaveButton__Click(object sender, EventArgs e)
		{
			SaveModel(true);
		}

		/// <summary>
		/// Loads an existing template. A source path already in the box overrides the template's
		/// and marks the model changed. Otherwise the template's own source is used when that file
		/// exists; if not, the source is cleared and type index 0 is selected.
		/// </summary>
		private void OpenButton_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.OpenFileDialog open = new System.Windows.Forms.OpenFileDialog();
				open.Filter = string.Format(Constants.FILTER_FILE_FORMAT, MessagesRes.Files_XML, MessagesRes.Files_TXT); 
				open.FilterIndex = 1;
				open.RestoreDirectory = true;

				using ((progress_ = new ProgressFactory(model_, true, true)))
				{

					if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						SetStep(MessagesRes.ProgressForm_OpeningIimportTemplate, true);
						importModel.Init(model_, this);
						if (importModel.OpenIWModel(open.FileName))
						{
							fileNameTextBox_.Text = open.FileName;
							descriptionTextBox_.Text = importModel.Description;
							UpdateForm();
							if (sourceTextBox_.Text.Length > 0)
							{
								importModel.IsChanged = true;
								importModel.SetSourceFile(sourceTextBox_.Text);
								UpdateForm();
							}
							else if (File.Exists(importModel.SourceFile))
							{
								sourceTextBox_.Text = importModel.SourceFile;
								// Setting the combo to the type it already shows raises no change
								// event, so UpdateForm is called directly in that case; otherwise
								// the combo's handler calls it.
								if (sourceTypeComboBox_.SelectedIndex == (int)importModel.SourceType)
									UpdateForm();
								sourceTypeComboBox_.SelectedValue = (int)importModel.SourceType;
								encodingComboBox_.SelectedValue = (int)importModel.EncodingCustom;
							}
							else
							{
								sourceTextBox_.Text = string.Empty;
								// Same rule for index 0: call UpdateForm directly only when the
								// selection will not change.
								if (sourceTypeComboBox_.SelectedIndex == 0)
									UpdateForm();
								sourceTypeComboBox_.SelectedIndex = 0;
							}
						}
					}

				}
			}
			catch (Exception ex)
			{
				// Failures are only logged, with the active workbook's title as context.
				EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
			}
		}

		private void descriptionTextBox__TextChanged(object sender, EventArgs e)
		{
			// Keeps the model's description in step with every edit.
			importModel.Description = descriptionTextBox_.Text;
		}

		/// <summary>
		/// Dialog used to select the source data file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void openSourceFileButton__Click(object sender, EventArgs e)
		{
			// The source type is picked from the file extension through lstExt, falling back to
			// index 0. Casting the enum to an index assumes the combo lists the types in enum
			// order.
			try
			{
				using ((progress_ = new ProgressFactory(model_, true, true)))
				{
					using (new DrawingChanges(this))
					{
						this.UseWaitCursor = true;

						System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

						openFileDialog1.Filter = string.Format(Constants.FILTER_TYPE_FORMAT, MessagesRes.Files_All);
						openFileDialog1.AutoUpgradeEnabled = false;

						openFileDialog1.FilterIndex = 1;

						openFileDialog1.RestoreDirectory = true;

						if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							SetStep(MessagesRes.ProgressForm_OpeningSourceDataFile, true);

							this.UseWaitCursor = true;

							String fileExtension = Utils.GetExtFile(openFileDialog1.FileName);

							// The type and path are set while the combo's events are suppressed,
							// then the model gets the new path and type directly, its lines are
							// cleared and UpdateForm runs once.
							using (new EventSuppressor(sourceTypeComboBox_))
							{
								if (lstExt.ContainsKey(fileExtension))
								{
									sourceTypeComboBox_.SelectedIndex = (int)(lstExt[fileExtension]);
								}
								else
								{
									sourceTypeComboBox_.SelectedIndex = 0;
								}
								sourceTextBox_.Text = openFileDialog1.FileName;
							}

							importModel.SetSourceFile(openFileDialog1.FileName, (SourceFileType)sourceTypeComboBox_.SelectedValue);
							importModel.ClearLines();
							UpdateForm();
						}

					}
				}
			}
			catch (Exception err)
			{
				ViewsHelper.ShowMessage(err.Message);
			}
			finally
			{
				// Reset in finally so the wait cursor clears on error and on a cancelled dialog
				// too.
				this.UseWaitCursor = false;
			}
		}

		/// <summary>
		/// Opens the source for viewing. Delimited files open in Notepad, and Excel sources show a
		/// message instead. Any other or unknown extension is passed to Process.Start as a path,
		/// which opens it with the shell's default handler.
		/// </summary>
		private void viewActiveSourceFileButton__Click(object sender, EventArgs e)
		{
			TopMost = false;

			var value = Utils.GetExtFile(sourceTextBox_.Text);

			if (viewerProcess != null)
				viewerProcess.Kill();

			if (lstExt.ContainsKey(value))
			{
				if (lstExt[value] == SourceFileType.Delimited)
				{
					System.Diagnostics.Process.Start("notepad.exe", sourceTextBox_.Text);
				}
				else if (lstExt[value] == SourceFileType.Excel)
				{
					ViewsHelper.ShowMessage(MessagesRes.ImportWizard_ViewExcel);
				}
				else
				{	
					System.Diagnostics.Process.Start(sourceTextBox_.Text);
				}
			}
			else
				System.Diagnostics.Process.Start(sourceTextBox_.Text);

			TopMost = true;
		}

		private void previewButton_Click(object sender, EventArgs e)
		{
			// TopMost is dropped while the modal preview, parented to the Excel main window, is
			// open.
			TopMost = false;
			using (NativeWindowsChanges nw = new NativeWindowsChanges())
			{
				PreviewForm frmPreview = new PreviewForm(importModel);

				frmPreview.Init(model_, true, true);

				frmPreview.ShowDialog(nw.xlMain);
			}

			TopMost = true;
		}

		private void sourceTextBox_TextChanged(object sender, EventArgs e)
		{
			// A new path replaces the model's source, and clearing excelListLoaded makes
			// UpdateForm rescan sheets for it.
			this.importModel.SetSourceFile(sourceTextBox_.Text);
			excelListLoaded = false;
		}

		/// <summary>
		/// Source Type changed: Import
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sourceTypeComboBox__SelectedIndexChanged_1(object sender, EventArgs e)
		{
			// Pushes both the current path and the newly chosen type into the model before
			// UpdateForm recomputes the controls.
			this.importModel.SetSourceFile(sourceTextBox_.Text, (SourceFileType)sourceTypeComboBox_.SelectedValue);
			UpdateForm();
		}

		/// <summary>
		/// Writes every file in selectedFiles into Excel. Each file is parsed by the model into a
		/// table, which supplies column names and types, and a row list; empty results are reported
		/// and skipped. In separate mode each file gets a new sheet that is finished inside the
		/// loop. In combined mode all rows go below one header and that sheet is finished after the
		/// loop. Row limits stop the writing.
		/// </summary>
		public void ImportToExcel()
		{
			var numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

			// The default save format is kept here and written back after the loop, because new
			// workbooks may switch it to xlsx.
			Excel.XlFileFormat fileFormat = model_.ExcelApplication.Application.DefaultSaveFormat;
			var newWorkbook = false;

			Excel.Workbook workbook = model_.ExcelApplication.ActiveWorkbook;
			if (workbook == null)
			{
				model_.ExcelApplication.Application.DefaultSaveFormat = Excel.XlFileFormat.xlOpenXMLWorkbook;
				workbook = excelApplication_.Workbooks.Add(Type.Missing);
				newWorkbook = true;
			}

			// Stays null unless the active workbook is .xls (xlExcel8); then it is true when the
			// user declines conversion and false when they accept with OK.
			bool? keepOldFormat = null;
			if (workbook.FileFormat == Excel.XlFileFormat.xlExcel8)
				keepOldFormat = ViewsHelper.ShowMessage(MessagesRes.ImportModel_ExportToXLSX, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK;

			importModel.SetPreview(false);

			SetStep(MessagesRes.ImportWizard_ProgressAddingSheet, true);

			// Keeping the format writes into the active workbook, or a new one if there is none.
			// Converting always adds a new xlsx workbook. When no question was asked, the active
			// workbook is used.
			if (keepOldFormat.HasValue)
			{
				if (keepOldFormat.Value)
				{
					if (model_.ExcelApplication.ActiveWorkbook != null)
						workbook = model_.ExcelApplication.ActiveWorkbook;
					else
						workbook = excelApplication_.Workbooks.Add(Type.Missing);
				}
				else
				{
					model_.ExcelApplication.Application.DefaultSaveFormat = Excel.XlFileFormat.xlOpenXMLWorkbook;
					workbook = excelApplication_.Workbooks.Add(Type.Missing);
					newWorkbook = true;
				}
			}
			else if (model_.ExcelApplication.ActiveWorkbook != null)
				workbook = model_.ExcelApplication.ActiveWorkbook;
			else
				workbook = excelApplication_.Workbooks.Add(Type.Missing);

			Excel.Worksheet worksheet = null;
			var firstSheet = true;
			var limitReached = false;

			for (int fileIndex = 0; fileIndex < selectedFiles.Count; fileIndex++)
			{
				// In combined mode a reached row limit ends the whole file loop; in separate mode
				// every remaining file is still tried.
				if (!separateSheets & limitReached)
					break;

				SetStep(string.Format(MessagesRes.ImportWizardForm_Preparing, Path.GetFileName(selectedFiles[fileIndex])), true);
				var filename = selectedFiles[fileIndex];

				// Caption for the source column: paths with braces go through GetFileNameFromPath,
				// which blanks the braces.
				string commandCaption = string.Empty;
				if (FilePathContainsIllegalChar(filename))
					commandCaption = GetFileNameFromPath(filename);
				else
					commandCaption = String.Format(Path.GetFileName(filename));

				importModel.SetSourceFile(filename);
				importModel.ClearLines();

				var resultTable = importModel.RunParse();

				if (Cancel(false, true))
					return;

				// Rows are taken before UnLoadSource releases the parsed source.
				var rows = importModel.GelListObjects();
				importModel.UnLoadSource();

				long rowCount_ = 0;

				try
				{
					if (resultTable == null || resultTable.Columns.Count == 0 || rows.Count == 0)
					{
						ViewsHelper.ShowMessage(string.Format(MessagesRes.ImportWizardForm_could_not_be_imported, Path.GetFileName(filename)));
						continue;
					}

					// A new sheet is added after the last sheet for every file in separate mode,
					// but only for the first file in combined mode, where later files reuse it.
					if (separateSheets | firstSheet)
						worksheet = (Excel.Worksheet)workbook.Worksheets.Add(Type.Missing, GetLastSheet(workbook.Parent.ActiveWorkbook.Sheets), Type.Missing, Type.Missing);

					// lastRowIndex is where appended data starts, and rowCount_ is the row count
					// plus two. For kept .xls output it is cut to fit the old limit; with a limit
					// of 1000, lastRowIndex 990 and 40 rows, 990 + 42 exceeds 1000, so rowCount_
					// becomes 10.
					var lastRowIndex = SheetHelper.GetLastRowIndex(worksheet);
					rowCount_ = rows.Count + 2;
					if (keepOldFormat.HasValue && keepOldFormat.Value)
						rowCount_ = lastRowIndex + rowCount_ > AddInModel.maxRowExcel95 ? AddInModel.maxRowExcel95 - lastRowIndex : rowCount_;

					resultWorksheet = worksheet;

					if (Cancel(false, true))
						return;

					SetStep(string.Format(MessagesRes.ImportWizard_FormatingSheet, Path.GetFileName(filename)), true);

					// Header row 1 is written only on a fresh sheet. With combined output and
					// addSourceName, column 1 takes the source label and the data columns shift
					// right by one.
					if (firstSheet || separateSheets)
					{
						if (!separateSheets & addSourceName)
						{
							worksheet.Cells[1, 1] = MessagesRes.BaseForm_Source;
						}
						for (int lang = 0; lang < resultTable.Columns.Count; lang++)
						{
							worksheet.Cells[1, lang + (!separateSheets & addSourceName ? 2 : 1)] = resultTable.Columns[lang].ColumnName;
						}
					}

					var dataRowIndex = 0;

					// Clamps the row count to the rows still free on the sheet.
					rowCount_ = Math.Min(Utils.MaxRow(worksheet) - lastRowIndex, rowCount_);

					// A fresh sheet starts at lastRowIndex + 2, below the header, while appended
					// data starts at lastRowIndex + 1. The width is the data columns plus two,
					// plus one more for a source column. Rows are addressed from 1 through
					// resultIndex + 1.
					using (var excel = new CellFormulaByRow(worksheet.Range[
						worksheet.Cells[lastRowIndex + (firstSheet || separateSheets ? 2 : 1), 1],
						worksheet.Cells[lastRowIndex + rowCount_ + (firstSheet || separateSheets ? 0 : 1), resultTable.Columns.Count + 2 + (!separateSheets & addSourceName ? 1 : 0)]]))
					{
						// Cleared once the first file's range is set, so later combined files
						// append without a header.
						firstSheet = false;
						var s = string.Format(MessagesRes.ImportWizard_ProgressBuffering, GetFileNameFromPath(filename));

						for (int resultIndex = 0; resultIndex < rows.Count; resultIndex++)
						{
							if (Cancel(false, true))
								return;

							SetStep(string.Format(s), true);

							// For kept .xls output, stops before the row that would pass the old
							// limit minus one. The message depends on whether this is a batch with
							// separate sheets, and limitReached is set.
							if (keepOldFormat.HasValue && keepOldFormat.Value && resultIndex + lastRowIndex >= AddInModel.maxRowExcel95 - 1)
							{
								if (isBatch & separateSheets)
									ViewsHelper.ShowMessage(string.Format(MessagesRes.ImportModel_ExportNotCompleteBatch, GetFileNameFromPath(filename)));
								else
									ViewsHelper.ShowMessage(MessagesRes.ImportModel_ExportNotComplete);
								limitReached = true;
								break;
							}

							// The same stop, checked against the worksheet's own maximum row
							// count.
							if (resultIndex + lastRowIndex >= Utils.MaxRow(worksheet) - 1L)
							{
								if (isBatch & separateSheets)
									ViewsHelper.ShowMessage(string.Format(MessagesRes.ImportModel_ExportNotComplete2013Batch, GetFileNameFromPath(filename)));
								else
									ViewsHelper.ShowMessage(MessagesRes.ImportModel_ExportNotComplete2013);
								limitReached = true;
								break;
							}

							// dataRowIndex is compared before it is incremented, so the counted
							// progress text appears every 501 rows: first at resultIndex 500, then
							// at 1001.
							if (dataRowIndex++ == 500)
							{
								SetStep(s + resultIndex.ToString() + ProgressSeparator + rows.Count.ToString(), true);
								dataRowIndex = 0;
							}

							var dataRow = rows[resultIndex];
							// Field types are offset by one from the row values: value n uses
							// field n − 1, because value 0 is handled separately.
							var recognitions = importModel.GetFieldList();

							if (!separateSheets)
								excel[resultIndex + 1, 1] = commandCaption;

							for (int numberOfRecords = 0; numberOfRecords < dataRow.Count(); numberOfRecords++)
							{
								var columnIndex = (!separateSheets & addSourceName ? numberOfRecords + 2 : numberOfRecords + 1);
								// Column 0 is always converted to a number with the allowed sign,
								// decimal point and thousands separators.
								if (numberOfRecords == 0)
								{
									excel[resultIndex + 1, columnIndex] = Utils.ToDouble(dataRow[numberOfRecords], numberStyles, null);
								}
								else if (!string.IsNullOrEmpty(Utils.ToString(dataRow[numberOfRecords])))
								{
									// Non-empty values are converted by field type: Numeric to
									// double, DateTime to a date, anything else to prefixed text.
									var field = recognitions[numberOfRecords - 1].dataType;
									if (field == DataType.Numeric)
										excel[resultIndex + 1, columnIndex] = Utils.ToDouble(dataRow[numberOfRecords], numberStyles, null);
									else if (field == DataType.DateTime)
										excel[resultIndex + 1, columnIndex] = Utils.ToDateTime(dataRow[numberOfRecords]);
									else
										excel[resultIndex + 1, columnIndex] = TextValuePrefix + Utils.ToString(dataRow[numberOfRecords]);
								}
								else
								{
									// Empty values are written as they are, without conversion or
									// prefix.
									excel[resultIndex + 1, columnIndex] = dataRow[numberOfRecords];
								}
							}
						}

						if (Cancel(false, true))
							return;

						SetStep(string.Format(MessagesRes.ImportWizard_Saving, GetFileNameFromPath(filename)), true);
					}

					// DateTime columns, found through the column's extended property, get the
					// culture's short date format from the header row down to the last data row.
					for (int index = 0; index < resultTable.Columns.Count; index++)
					{
						var columnIndex = (!separateSheets & addSourceName ? index + 2 : index + 1);

						var extendedProperties = resultTable.Columns[index].ExtendedProperties[Constants.EXTENDED_PROPERTIES_FIELD_TYPE];
						if (extendedProperties != null && (DataType)extendedProperties == DataType.DateTime)
							((Excel.Range)worksheet.Range[worksheet.Cells[1 + lastRowIndex, columnIndex], worksheet.Cells[lastRowIndex + rows.Count + 2, columnIndex]]).NumberFormat = Utils.CultureInfo.DateTimeFormat.ShortDatePattern;
					}

					// Separate mode finishes each sheet here. It autofits the columns and adds a
					// comment with the template, description, source, type, the sheet and encoding
					// where shown, and the record count (last row minus the header). It then
					// converts the range to a table and names the sheet after the file.
					if (separateSheets)
					{
						worksheet.Columns.AutoFit();
						string comments = string.Format(MessagesRes.ImportWizard_Comments, fileNameTextBox_.Text, descriptionTextBox_.Text, importModel.SourceFile, importModel.SourceType);
						if (sheetComboBox_.Visible)
						{
							comments += Constants.NEW_LINE + string.Format(MessagesRes.ImportWizard_CommentsExcel, sheetComboBox_.Text);
						}
						if (encodingComboBox_.Visible)
						{
							comments += Constants.NEW_LINE + string.Format(MessagesRes.ImportWizard_CommentsExcelEncoding, encodingComboBox_.Text);
						}

						comments += string.Format(Constants.RECORD_FORMAT, MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(worksheet) - 1);

						string title = MessagesRes.ImportWizard_ImportWizard;
						SetToolComment(worksheet, null, title, comments, true, null);

						ConvertToTable(worksheet, false, false, true);

						BookHelper.SetSheetName(worksheet, model_, Path.GetFileNameWithoutExtension(filename), progress_);
					}

					importModel.UnLoadSource();
				}
				catch (Exception ex)
				{
					// A failure on one file is logged and the loop moves to the next file.
					EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
				}
			}

			model_.ExcelApplication.Application.DefaultSaveFormat = fileFormat;

			// No sheet exists when no file produced a sheet, so there is nothing to finish.
			if (worksheet == null)
				return;

			SheetHelper.SetActiveSheet(worksheet);

			// Combined mode finishes its single sheet once, listing all source files in the
			// comment; batch runs also give it the batch sheet name.
			if (!separateSheets)
			{
				worksheet.Columns.AutoFit();
				string comments = string.Format(MessagesRes.ImportWizard_Comments, fileNameTextBox_.Text, descriptionTextBox_.Text, Utils.ListToString<string>(selectedFiles, true, "", "", ""), importModel.SourceType);
				if (sheetComboBox_.Visible)
				{
					comments += Constants.NEW_LINE + string.Format(MessagesRes.ImportWizard_CommentsExcel, sheetComboBox_.Text);
				}
				if (encodingComboBox_.Visible)
				{
					comments += Constants.NEW_LINE + string.Format(MessagesRes.ImportWizard_CommentsExcelEncoding, encodingComboBox_.Text);
				}

				comments += string.Format(Constants.RECORD_FORMAT, MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(worksheet) - 1);

				string title = MessagesRes.ImportWizard_ImportWizard;
				SetToolComment(worksheet, null, title, comments, true, null);

				ConvertToTable(worksheet, false, false, true);

				if (isBatch)
					BookHelper.SetSheetName(worksheet, model_, MessagesRes.ImportWizardForm_BatchSheetName, progress_);
			}

			// Only a workbook created here has its default sheets removed.
			if (!newWorkbook)
				return;

			// Remove the default sheets of the new workbook
			int sheetIndex = 1;
			// Deletes sheets from the front until only sheetsToKeep remain, stepping past any
			// sheet named like the last worksheet written.
			int sheetsToKeep = separateSheets ? selectedFiles.Count : 1;
			while (workbook.Worksheets.Count > sheetsToKeep)
			{
				var sheet = (Excel.Worksheet)workbook.Worksheets[sheetIndex];
				if (sheet.Name.Equals(worksheet.Name))
					sheetIndex++;
				else
					sheet.Delete();
			}
		}

		/// <summary>
		/// Add Data with delimator 
		/// </summary>
		/// <param name="result"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		private string AddTextCSV(string result, string value)
		{
			// Joins with ';' and adds no separator before the first value: ("a", "b") gives "a;b",
			// and ("", "b") gives "b".
			if (string.IsNullOrEmpty(result))
				result = value;
			else
				result = result + ";" + value;

			return result;
		}

		/// <summary>
		/// Import wizard Export to CSV
		/// </summary>
		public void ImportToCSV()
		{
			// Uses the same parsing and per-type conversion as ImportToExcel, but writes rows
			// through CsvFileWriter with the first character of the culture's list separator.
			// Combined mode writes one file with one header. Separate mode writes the chosen file
			// for the first source and numbered, unique files for the rest.
			var numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

			importModel.SetPreview(false);

			SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog1.Filter = string.Format(Constants.FILTER_TYPE_FORMAT, MessagesRes.Files_CSV);
			saveFileDialog1.FilterIndex = 1;
			saveFileDialog1.RestoreDirectory = true;
			if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			SetStep(MessagesRes.Preparing, true);

			CsvFileWriter csvFileWriter = null;
			List<String> lstRecordValue = new List<String>();
			try
			{
				var writeHeader = true;

				for (int i = 0; i < selectedFiles.Count; i++)
				{
					if (separateSheets)
					{
						string file = saveFileDialog1.FileName;
						// From the second source on, the previous writer is disposed and a name is
						// built from directory, base name, i + 1 and extension through
						// MULTIPLE_FILE_FORMAT, then made unique; the third source gets number 3.
						if (i > 0)
						{
							csvFileWriter.Dispose();
							file = (saveFileDialog1.FileName);

							file = String.Format(Constants.MULTIPLE_FILE_FORMAT, Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file), i + 1, Path.GetExtension(file));
							file = Utils.GetUniqueFileName(file);
						}
						csvFileWriter = new CsvFileWriter(file, Utils.CultureInfo.TextInfo.ListSeparator[0]);
						writeHeader = true;
					}
					else if (i == 0)
					{
						// Combined mode opens one writer on the chosen file and keeps it for all
						// sources.
						csvFileWriter = new CsvFileWriter(saveFileDialog1.FileName, Utils.CultureInfo.TextInfo.ListSeparator[0]);
					}

					SetStep(String.Format(MessagesRes.ImportWizardForm_Preparing, Path.GetFileName(selectedFiles[i])), true);
					var filename = selectedFiles[i];
					importModel.SetSourceFile(filename);
					importModel.ClearLines();
					var resultTable = importModel.RunParse();
					if (Cancel(false, true))
						return;
					var xRowCount = importModel.GelListObjects();

					importModel.UnLoadSource();

					string commandCaption = string.Empty;

					if (FilePathContainsIllegalChar(filename))
						commandCaption = GetFileNameFromPath(filename);
					else
						commandCaption = String.Format(Path.GetFileName(filename));

					try
					{
						if (resultTable == null || resultTable.Columns.Count == 0 || xRowCount.Count == 0)
						{
							ViewsHelper.ShowMessage(string.Format(MessagesRes.ImportWizardForm_could_not_be_imported, Path.GetFileName(filename)));
							continue;
						}

						if (Cancel(false, true))
							return;

						SetStep(string.Format(MessagesRes.ImportWizard_FormatingSheet, Path.GetFileName(filename)), true);

						// A header is written for the first file with rows in each output;
						// writeHeader is cleared after any file that has rows.
						if (writeHeader)
						{
							if (!separateSheets & addSourceName)
								lstRecordValue.Add(MessagesRes.BaseForm_Source);
							for (int col = 0; col < resultTable.Columns.Count; col++)
								lstRecordValue.Add(resultTable.Columns[col].ColumnName);
							csvFileWriter.WriteRow(lstRecordValue);
							lstRecordValue.Clear();
						}

						var dataRowIndex = 0;
						writeHeader = false;

						string statusBar = String.Format(MessagesRes.ImportWizard_ProgressBuffering, GetFileNameFromPath(filename));

						for (int rowIndex = 0; rowIndex < xRowCount.Count; rowIndex++)
						{
							// The source caption goes first in each row when combined output asks
							// for a source column.
							if (!separateSheets & addSourceName)
								lstRecordValue.Add(commandCaption);

							if (Cancel(false, true))
								return;

							SetStep(String.Format(statusBar), true);
							if (dataRowIndex++ == 500)
							{
								SetStep(statusBar + rowIndex.ToString() + ProgressSeparator + xRowCount.Count.ToString(), true);
								dataRowIndex = 0;
							}

							var dataRow = xRowCount[rowIndex];
							var recognitions = importModel.GetFieldList();

							for (int n = 0; n < dataRow.Count(); n++)
							{
								if (n == 0)
								{
									// Column 0 goes through double and back to text. Empty values
									// become empty fields, Numeric values are formatted in
									// Utils.CultureInfo, and dates go through DateTime2String.
									lstRecordValue.Add(Utils.ToString(Utils.ToDouble(dataRow[n], numberStyles, null)));
								}
								else if (string.IsNullOrEmpty(Utils.ToString(dataRow[n])))
								{
									lstRecordValue.Add("");
								}
								else
								{
									var field = recognitions[n - 1].dataType;
									if (field == DataType.Numeric)
										lstRecordValue.Add(Utils.DoubleToString(Utils.ToDouble(dataRow[n], numberStyles, null), Utils.CultureInfo));
									else if (field == DataType.DateTime)
										lstRecordValue.Add(Utils.DateTime2String(Utils.ToDateTime(dataRow[n]), null));
									else
										lstRecordValue.Add(Utils.ToString(dataRow[n]));
								}
							}

							csvFileWriter.WriteRow(lstRecordValue);
							lstRecordValue.Clear();
						}

						if (Cancel(false, true))
							return;

						SetStep(string.Format(MessagesRes.ImportWizard_Saving, GetFileNameFromPath(filename)), true);
						importModel.UnLoadSource();
					}
					catch (Exception ex) { EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title); }
				}
			}
			catch (Exception)
			{
				// Any error outside the per-file handler ends the export without a message, and
				// finally disposes the current writer.
				return;
			}
			finally
			{
				csvFileWriter.Dispose();
			}
		}

		/// <summary>
		/// Parameter: path file 
		/// Return: filename 
		/// </summary>
		/// <param name="fileName">Directory Path</param>
		/// <returns></returns>
		private string GetFileNameFromPath(string fileName)
		{
			//Split the fileName into parts separating at '\'.
			var name = fileName.Split('\\').LastOrDefault();

			//The illegal characters '{' and '}' are valid in a filename but not
			//in the VSTO dialog. Replace them with a space.
			var illegalChars = new[] { '{', '}' };
			// The braces are searched for in the whole path but replaced only in the last segment:
			// C:\a\{x}.txt gives " x .txt".
			for (var i = 0; i < illegalChars.Length; ++i)
			{
				if (fileName.Contains(illegalChars[i]))
					name = name.Replace(illegalChars[i], ' ');
			}

			//Return name    
			return name;
		}

		/// <summary>
		/// Check if file path contain illegal character.
		/// Return true or false.
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		private bool FilePathContainsIllegalChar(string fileName)
		{
			// True when either brace appears anywhere in the path, directory parts included.
			bool hasIllegalChar = false;
			var illegalChars = new[] { '{', '}' };
			for (var i = 0; i < illegalChars.Length; ++i)
			{
				if (fileName.Contains(illegalChars[i]))
					hasIllegalChar = true;
			}
			return hasIllegalChar;
		}

		public override void Run()
		{
			// Logs the activity under a batch or single label with the source type, then writes to
			// Excel or CSV.
			SourceFileType sourceType = importModel.SourceType;
			EventLogHelper.CountlyActvity(isBatch ? "Batch Import File Pane" : "Import File Pane", sourceType.ToString());

			TopMost = false;

			if (!outputToCsv)
				ImportToExcel();
			else
				ImportToCSV();

			// Statistics follow only single imports with the box checked, using resultWorksheet,
			// which only the Excel path sets.
			if (statisticsCheckBox_.Checked & !isBatch)
			{
				using (NativeWindowsChanges nw = new NativeWindowsChanges())
				{
					ImportStatisticsForm frmCountStat = new ImportStatisticsForm(importModel, resultWorksheet);

					if (frmCountStat.Init(model_, false, true, null))
						frmCountStat.ShowDialog(nw.xlMain);
				}
			}
		}

		private void ImportButton__Click(object sender, EventArgs e)
		{
			// The import and CSV buttons share this handler; the sender decides the output.
			if ((OwnButton)sender == exportToCsvButton_)
				outputToCsv = true;
			else
				outputToCsv = false;

			TopMost = false;
			// A single import always uses separate mode with the current source appended to
			// selectedFiles, and the form closes once TryRun returns.
			separateSheets = true;
			isBatch = false;
			selectedFiles.Add(importModel.SourceFile);
			TryRun(null, true);
			Close();
		}

		private void SaveModel(bool forceSave)
		{
			// With forceSave the model saves without asking. Otherwise a prompt offers Save As
			// (0), Save (1) or Don't Save (2), and -1 returns at once. Save As saves only if the
			// user picks a new path, which is written into the template path box.
			if (importModel == null)
				return;

			List<string> options = new List<string>();
			options.Add(MessagesRes.ImportWizard_SaveAs);
			options.Add(MessagesRes.ImportWizard_Save);
			options.Add(MessagesRes.ImportWizard_DontSave);

			bool save = true;

			if (!forceSave)
			{
				bool visible = TopMost;
				TopMost = false;
				save = false;

				int answer = CustomButtonsDialogForm.ShowCustomButtonsDialog(MessagesRes.ImportWizard_ImportModelModifed, MessagesRes.ImportWizard_Warning, options, Parent);
				if (answer == -1)
					return;

				if (answer == 0)
				{
					try
					{
						SaveFileDialog saveFileDialog = new SaveFileDialog();
						saveFileDialog.Filter = string.Format(Constants.FILTER_FILE_FORMAT, MessagesRes.Files_XML, MessagesRes.Files_TXT);
						saveFileDialog.FilterIndex = 1;
						saveFileDialog.RestoreDirectory = true;
						if (saveFileDialog.ShowDialog() == DialogResult.OK)
						{
							fileNameTextBox_.Text = saveFileDialog.FileName;
							save = true;
						}
					}
					catch (Exception ex)
					{
						EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
					}
				}
				else if (answer == 1)
					save = true;

				TopMost = visible;
			}

			if (save)
			{
				try
				{
					// The source path and encoding are copied from the controls into the model
					// just before it is saved.
					this.importModel.SetSourceFile(sourceTextBox_.Text);
					this.importModel.EncodingCustom = (EncodingEnum)encodingComboBox_.SelectedValue;

					importModel.Save();
				}
				catch (Exception ex)
				{
					EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
				}
			}
			// Runs after every outcome except -1, so the Save button reflects the model's new
			// change state.
			UpdateForm();
		}

		private void ImportWizardForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (viewerProcess != null)
				viewerProcess.Kill();

			// The null-conditional covers a model that Dispose has already released and cleared.
			importModel?.Dispose();
		}

		private void SheetComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Stores the chosen sheet name in the model. A sheet missing from listSheetsNotEmpty
			// shows a message and the invalid colour, but it stays selected.
			importModel.SourceSheetName = Utils.ToString(sheetComboBox_.SelectedItem);

			if (listSheetsNotEmpty.Contains(importModel.SourceSheetName))
			{
				sheetComboBox_.BackColor = OwnColors.ValidValue;
			}
			else
			{
				ViewsHelper.ShowMessage(MessagesRes.ImportWizard_SelectedSheetIsBlank);
				sheetComboBox_.BackColor = OwnColors.InvalidValue;
			}
		}

		private void EncodingComboBox__SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void importGroupBox__Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Batch Open Button >> open the batch import form
		/// </summary>
		private void batchImportButton__Click(object sender, EventArgs e)
		{
			// The batch form's choices replace selectedFiles and all output flags; the import runs
			// and the form closes only when at least one file was selected.
			TopMost = false;
			isBatch = true;

			BatchImportForm batchImportForm = new BatchImportForm(importModel);
			if (!batchImportForm.Init(model_, false, true, null))
				return;

			using (NativeWindowsChanges nw = new NativeWindowsChanges())
			{

				if (batchImportForm.ShowDialog(nw.xlMain) == DialogResult.OK)
				{
					selectedFiles = batchImportForm.SelectedFiles;
					separateSheets = batchImportForm.isSeparate;
					addSourceName = batchImportForm.IsAddSourceName;
					outputToCsv = batchImportForm.isCSV;

					if (selectedFiles.Count > 0)
					{
						TryRun(new List<Control> { sourceTextBox_ }, true);
						Close();
					}
				}
			}

			TopMost = true;
		}

		private void ImportWizardForm_Load(object sender, EventArgs e)
		{

		}    

		private void cancelButton__Click(object sender, EventArgs e)
		{
			Close();
		}

		private void fileNameTextBox_TextChanged(object sender, EventArgs e)
		{
			// Keeps the model's template path in step with the read-only path box.
			importModel.XmlFileName = fileNameTextBox_.Text;
		}

		private void FilenameSourceLabel_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Releases the designer's components only on explicit disposal, then lets the base form
		/// dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates the controls, applies localized resources and wires the
		/// handlers above. The import and CSV buttons share ImportButton__Click, and the New button
		/// runs createButton__Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportWizardForm));
			this.openImageList = new System.Windows.Forms.ImageList(this.components);
			this.importGroupBox_ = new System.Windows.Forms.GroupBox();
			this.exportToCsvButton_ = new TeamMateVSTO.Controls.OwnButton();
			this.previewButton = new TeamMateVSTO.Controls.OwnButton();
			this.batchImportButton = new TeamMateVSTO.Controls.OwnButton();
			this.statisticsCheckBox_ = new System.Windows.Forms.CheckBox();
			this.importButton = new TeamMateVSTO.Controls.OwnButton();
			this.saveButton = new TeamMateVSTO.Controls.OwnButton();
			this.modifyButton_ = new TeamMateVSTO.Controls.OwnButton();
			this.sourceGroupBox_ = new System.Windows.Forms.GroupBox();
			this.encodingComboBox_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.encodingLabel = new System.Windows.Forms.Label();
			this.filenameSourceLabel = new System.Windows.Forms.Label();
			this.sheetComboBox_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.sheetLabel = new System.Windows.Forms.Label();
			this.sourceTypeComboBox_ = new TeamMateVSTO.Controls.OwnComboBox();
			this.typeLabel = new System.Windows.Forms.Label();
			this.sourceTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
			this.viewActiveSourceFileButton_ = new TeamMateVSTO.Controls.OwnButton();
			this.openSourceFileButton_ = new TeamMateVSTO.Controls.OwnButton();
			this.templateGroupBox_ = new System.Windows.Forms.GroupBox();
			this.fileNameLabel = new System.Windows.Forms.Label();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.fileNameTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
			this.openButton = new TeamMateVSTO.Controls.OwnButton();
			this.newButton_ = new TeamMateVSTO.Controls.OwnButton();
			this.descriptionTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
			this.infoBoxImportWizardLabel_ = new TeamMateVSTO.Controls.OwnTooltipLabel();
			this.cancelButton_ = new TeamMateVSTO.Controls.OwnButton();
			this.importGroupBox_.SuspendLayout();
			this.sourceGroupBox_.SuspendLayout();
			this.templateGroupBox_.SuspendLayout();
			this.SuspendLayout();
			//
			// openImageList
			//
			this.openImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("openImageList.ImageStream")));
			this.openImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.openImageList.Images.SetKeyName(0, "image0");
			this.openImageList.Images.SetKeyName(1, "image1");
			this.openImageList.Images.SetKeyName(2, "image2");
			this.openImageList.Images.SetKeyName(3, "image3");
			this.openImageList.Images.SetKeyName(4, "image4");
			this.openImageList.Images.SetKeyName(5, "image5");
			this.openImageList.Images.SetKeyName(6, "image6");
			//
			// importGroupBox_
			//
			this.importGroupBox_.Controls.Add(this.exportToCsvButton_);
			this.importGroupBox_.Controls.Add(this.previewButton);
			this.importGroupBox_.Controls.Add(this.batchImportButton);
			this.importGroupBox_.Controls.Add(this.statisticsCheckBox_);
			this.importGroupBox_.Controls.Add(this.importButton);
			resources.ApplyResources(this.importGroupBox_, "importGroupBox_");
			this.importGroupBox_.Name = "importGroupBox_";
			this.importGroupBox_.TabStop = false;
			//
			// exportToCsvButton_
			//
			this.exportToCsvButton_.BackColor = System.Drawing.SystemColors.Control;
			this.exportToCsvButton_.CustomBackColor = System.Drawing.SystemColors.Control;
			this.exportToCsvButton_.EnableOnForm = false;
			resources.ApplyResources(this.exportToCsvButton_, "exportToCsvButton_");
			this.exportToCsvButton_.Name = "exportToCsvButton_";
			this.exportToCsvButton_.UseVisualStyleBackColor = true;
			this.exportToCsvButton_.VisibleOnForm = false;
			this.exportToCsvButton_.Click += new System.EventHandler(this.ImportButton__Click);
			//
			// previewButton
			//
			this.previewButton.BackColor = System.Drawing.SystemColors.Control;
			this.previewButton.CustomBackColor = System.Drawing.SystemColors.Control;
			this.previewButton.EnableOnForm = false;
			resources.ApplyResources(this.previewButton, "previewButton");
			this.previewButton.Name = "previewButton";
			this.previewButton.UseVisualStyleBackColor = true;
			this.previewButton.VisibleOnForm = false;
			this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
			//
			// batchImportButton
			//
			this.batchImportButton.BackColor = System.Drawing.SystemColors.Control;
			this.batchImportButton.CustomBackColor = System.Drawing.SystemColors.Control;
			this.batchImportButton.EnableOnForm = false;
			resources.ApplyResources(this.batchImportButton, "batchImportButton");
			this.batchImportButton.Name = "batchImportButton";
			this.batchImportButton.UseVisualStyleBackColor = true;
			this.batchImportButton.VisibleOnForm = false;
			this.batchImportButton.Click += new System.EventHandler(this.batchImportButton__Click);
			//
			// statisticsCheckBox_
			//
			this.statisticsCheckBox_.Checked = true;
			this.statisticsCheckBox_.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.statisticsCheckBox_, "statisticsCheckBox_");
			this.statisticsCheckBox_.Name = "statisticsCheckBox_";
			this.statisticsCheckBox_.UseVisualStyleBackColor = true;
			//
			// importButton
			//
			this.importButton.BackColor = System.Drawing.SystemColors.Control;
			this.importButton.CustomBackColor = System.Drawing.SystemColors.Control;
			this.importButton.EnableOnForm = false;
			resources.ApplyResources(this.importButton, "importButton");
			this.importButton.Name = "importButton";
			this.importButton.UseVisualStyleBackColor = true;
			this.importButton.VisibleOnForm = false;
			this.importButton.Click += new System.EventHandler(this.ImportButton__Click);
			//
			// saveButton
			//
			this.saveButton.BackColor = System.Drawing.SystemColors.Control;
			this.saveButton.CustomBackColor = System.Drawing.SystemColors.Control;
			this.saveButton.EnableOnForm = false;
			resources.ApplyResources(this.saveButton, "saveButton");
			this.saveButton.Name = "saveButton";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.VisibleOnForm = false;
			this.saveButton.Click += new System.EventHandler(this.SaveButton__Click);
			//
			// modifyButton_
			//
			this.modifyButton_.BackColor = System.Drawing.SystemColors.Control;
			this.modifyButton_.CustomBackColor = System.Drawing.SystemColors.Control;
			this.modifyButton_.EnableOnForm = false;
			resources.ApplyResources(this.modifyButton_, "modifyButton_");
			this.modifyButton_.Name = "modifyButton_";
			this.modifyButton_.UseVisualStyleBackColor = true;
			this.modifyButton_.VisibleOnForm = false;
			this.modifyButton_.Click += new System.EventHandler(this.modifyButton__Click);
			//
			// sourceGroupBox_
			//
			this.sourceGroupBox_.Controls.Add(this.encodingComboBox_);
			this.sourceGroupBox_.Controls.Add(this.encodingLabel);
			this.sourceGroupBox_.Controls.Add(this.filenameSourceLabel);
			this.sourceGroupBox_.Controls.Add(this.sheetComboBox_);
			this.sourceGroupBox_.Controls.Add(this.sheetLabel);
			this.sourceGroupBox_.Controls.Add(this.sourceTypeComboBox_);
			this.sourceGroupBox_.Controls.Add(this.typeLabel);
			this.sourceGroupBox_.Controls.Add(this.sourceTextBox_);
			this.sourceGroupBox_.Controls.Add(this.viewActiveSourceFileButton_);
			this.sourceGroupBox_.Controls.Add(this.openSourceFileButton_);
			resources.ApplyResources(this.sourceGroupBox_, "sourceGroupBox_");
			this.sourceGroupBox_.Name = "sourceGroupBox_";
			this.sourceGroupBox_.TabStop = false;
			//
			// encodingComboBox_
			//
			resources.ApplyResources(this.encodingComboBox_, "encodingComboBox_");
			this.encodingComboBox_.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.encodingComboBox_.CheckEnableStatus = true;
			this.encodingComboBox_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.encodingComboBox_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.encodingComboBox_.EnableOnForm = true;
			this.encodingComboBox_.FormattingEnabled = true;
			this.encodingComboBox_.Name = "encodingComboBox_";
			this.encodingComboBox_.NeedApplyFilter = false;
			this.encodingComboBox_.VisibleOnForm = true;
			this.encodingComboBox_.SelectedIndexChanged += new System.EventHandler(this.EncodingComboBox__SelectedIndexChanged);
			//
			// encodingLabel
			//
			resources.ApplyResources(this.encodingLabel, "encodingLabel");
			this.encodingLabel.Name = "encodingLabel";
			//
			// filenameSourceLabel
			//
			resources.ApplyResources(this.filenameSourceLabel, "filenameSourceLabel");
			this.filenameSourceLabel.Name = "filenameSourceLabel";
			this.filenameSourceLabel.Click += new System.EventHandler(this.FilenameSourceLabel_Click);
			//
			// sheetComboBox_
			//
			resources.ApplyResources(this.sheetComboBox_, "sheetComboBox_");
			this.sheetComboBox_.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.sheetComboBox_.CheckEnableStatus = true;
			this.sheetComboBox_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.sheetComboBox_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sheetComboBox_.EnableOnForm = true;
			this.sheetComboBox_.FormattingEnabled = true;
			this.sheetComboBox_.Name = "sheetComboBox_";
			this.sheetComboBox_.NeedApplyFilter = false;
			this.sheetComboBox_.VisibleOnForm = true;
			this.sheetComboBox_.SelectedIndexChanged += new System.EventHandler(this.SheetComboBox_SelectedIndexChanged);
			//
			// sheetLabel
			//
			resources.ApplyResources(this.sheetLabel, "sheetLabel");
			this.sheetLabel.Name = "sheetLabel";
			//
			// sourceTypeComboBox_
			//
			resources.ApplyResources(this.sourceTypeComboBox_, "sourceTypeComboBox_");
			this.sourceTypeComboBox_.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.sourceTypeComboBox_.CheckEnableStatus = true;
			this.sourceTypeComboBox_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.sourceTypeComboBox_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sourceTypeComboBox_.EnableOnForm = true;
			this.sourceTypeComboBox_.FormattingEnabled = true;
			this.sourceTypeComboBox_.Name = "sourceTypeComboBox_";
			this.sourceTypeComboBox_.NeedApplyFilter = false;
			this.sourceTypeComboBox_.VisibleOnForm = true;
			this.sourceTypeComboBox_.SelectedIndexChanged += new System.EventHandler(this.sourceTypeComboBox__SelectedIndexChanged_1);
			//
			// typeLabel
			//
			resources.ApplyResources(this.typeLabel, "typeLabel");
			this.typeLabel.Name = "typeLabel";
			//
			// sourceTextBox_
			//
			resources.ApplyResources(this.sourceTextBox_, "sourceTextBox_");
			this.sourceTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.sourceTextBox_.EnableOnForm = true;
			this.sourceTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sourceTextBox_.Name = "sourceTextBox_";
			this.sourceTextBox_.ReadOnly = true;
			this.sourceTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
			this.sourceTextBox_.UseErrorProvider = true;
			this.sourceTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
			this.sourceTextBox_.VisibleOnForm = true;
			this.sourceTextBox_.TextChanged += new System.EventHandler(this.sourceTextBox_TextChanged);
			//
			// viewActiveSourceFileButton_
			//
			this.viewActiveSourceFileButton_.BackColor = System.Drawing.SystemColors.Control;
			this.viewActiveSourceFileButton_.CustomBackColor = System.Drawing.SystemColors.Control;
			this.viewActiveSourceFileButton_.EnableOnForm = false;
			this.viewActiveSourceFileButton_.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			resources.ApplyResources(this.viewActiveSourceFileButton_, "viewActiveSourceFileButton_");
			this.viewActiveSourceFileButton_.Name = "viewActiveSourceFileButton_";
			this.viewActiveSourceFileButton_.UseVisualStyleBackColor = true;
			this.viewActiveSourceFileButton_.VisibleOnForm = false;
			this.viewActiveSourceFileButton_.Click += new System.EventHandler(this.viewActiveSourceFileButton__Click);
			//
			// openSourceFileButton_
			//
			this.openSourceFileButton_.BackColor = System.Drawing.SystemColors.Control;
			this.openSourceFileButton_.CustomBackColor = System.Drawing.SystemColors.Control;
			this.openSourceFileButton_.EnableOnForm = false;
			resources.ApplyResources(this.openSourceFileButton_, "openSourceFileButton_");
			this.openSourceFileButton_.Name = "openSourceFileButton_";
			this.openSourceFileButton_.UseVisualStyleBackColor = true;
			this.openSourceFileButton_.VisibleOnForm = false;
			this.openSourceFileButton_.Click += new System.EventHandler(this.openSourceFileButton__Click);
			//
			// templateGroupBox_
			//
			this.templateGroupBox_.Controls.Add(this.saveButton);
			this.templateGroupBox_.Controls.Add(this.fileNameLabel);
			this.templateGroupBox_.Controls.Add(this.modifyButton_);
			this.templateGroupBox_.Controls.Add(this.descriptionLabel);
			this.templateGroupBox_.Controls.Add(this.fileNameTextBox_);
			this.templateGroupBox_.Controls.Add(this.openButton);
			this.templateGroupBox_.Controls.Add(this.newButton_);
			this.templateGroupBox_.Controls.Add(this.descriptionTextBox_);
			resources.ApplyResources(this.templateGroupBox_, "templateGroupBox_");
			this.templateGroupBox_.Name = "templateGroupBox_";
			this.templateGroupBox_.TabStop = false;
			this.templateGroupBox_.Enter += new System.EventHandler(this.importGroupBox__Enter);
			//
			// fileNameLabel
			//
			resources.ApplyResources(this.fileNameLabel, "fileNameLabel");
			this.fileNameLabel.Name = "fileNameLabel";
			//
			// descriptionLabel
			//
			resources.ApplyResources(this.descriptionLabel, "descriptionLabel");
			this.descriptionLabel.Name = "descriptionLabel";
			//
			// fileNameTextBox_
			//
			resources.ApplyResources(this.fileNameTextBox_, "fileNameTextBox_");
			this.fileNameTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.fileNameTextBox_.EnableOnForm = true;
			this.fileNameTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.fileNameTextBox_.Name = "fileNameTextBox_";
			this.fileNameTextBox_.ReadOnly = true;
			this.fileNameTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
			this.fileNameTextBox_.UseErrorProvider = true;
			this.fileNameTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
			this.fileNameTextBox_.VisibleOnForm = true;
			this.fileNameTextBox_.TextChanged += new System.EventHandler(this.fileNameTextBox_TextChanged);
			//
			// openButton
			//
			this.openButton.BackColor = System.Drawing.SystemColors.Control;
			this.openButton.CustomBackColor = System.Drawing.SystemColors.Control;
			this.openButton.EnableOnForm = false;
			resources.ApplyResources(this.openButton, "openButton");
			this.openButton.Name = "openButton";
			this.openButton.UseVisualStyleBackColor = true;
			this.openButton.VisibleOnForm = false;
			this.openButton.Click += new System.EventHandler(this.OpenButton_Click);
			//
			// newButton_
			//
			this.newButton_.BackColor = System.Drawing.SystemColors.Control;
			this.newButton_.CustomBackColor = System.Drawing.SystemColors.Control;
			this.newButton_.EnableOnForm = false;
			resources.ApplyResources(this.newButton_, "newButton_");
			this.newButton_.Name = "newButton_";
			this.newButton_.UseVisualStyleBackColor = true;
			this.newButton_.VisibleOnForm = false;
			this.newButton_.Click += new System.EventHandler(this.createButton__Click);
			//
			// descriptionTextBox_
			//
			resources.ApplyResources(this.descriptionTextBox_, "descriptionTextBox_");
			this.descriptionTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.descriptionTextBox_.EnableOnForm = true;
			this.descriptionTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.descriptionTextBox_.Name = "descriptionTextBox_";
			this.descriptionTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
			this.descriptionTextBox_.UseErrorProvider = true;
			this.descriptionTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
			this.descriptionTextBox_.VisibleOnForm = true;
			this.descriptionTextBox_.TextChanged += new System.EventHandler(this.descriptionTextBox__TextChanged);
			//
			// infoBoxImportWizardLabel_
			//
			this.infoBoxImportWizardLabel_.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			resources.ApplyResources(this.infoBoxImportWizardLabel_, "infoBoxImportWizardLabel_");
			this.infoBoxImportWizardLabel_.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.infoBoxImportWizardLabel_.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.infoBoxImportWizardLabel_.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.infoBoxImportWizardLabel_.Name = "infoBoxImportWizardLabel_";
			this.infoBoxImportWizardLabel_.TabStop = true;
			//
			// cancelButton_
			//
			resources.ApplyResources(this.cancelButton_, "cancelButton_");
			this.cancelButton_.BackColor = System.Drawing.SystemColors.Control;
			this.cancelButton_.CustomBackColor = System.Drawing.SystemColors.Control;
			this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton_.EnableOnForm = false;
			this.cancelButton_.Name = "cancelButton_";
			this.cancelButton_.UseVisualStyleBackColor = true;
			this.cancelButton_.VisibleOnForm = false;
			this.cancelButton_.Click += new System.EventHandler(this.cancelButton__Click);
			//
			// ImportWizardForm
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.importGroupBox_);
			this.Controls.Add(this.infoBoxImportWizardLabel_);
			this.Controls.Add(this.cancelButton_);
			this.Controls.Add(this.sourceGroupBox_);
			this.Controls.Add(this.templateGroupBox_);
			this.Name = "ImportWizardForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportWizardForm_FormClosing);
			this.importGroupBox_.ResumeLayout(false);
			this.sourceGroupBox_.ResumeLayout(false);
			this.sourceGroupBox_.PerformLayout();
			this.templateGroupBox_.ResumeLayout(false);
			this.templateGroupBox_.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
