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
			if (AGXZExi2NUN != null)
			{
				AGXZExi2NUN.Dispose();
			}
			AGXZExi2NUN = null;
			if (importModel != null)
			{
				importModel.Dispose();
				importModel = null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IwFileSettingButtonOnClick(object sender, EventArgs e)
		{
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
			importModel.EncodingCustom = (EncodingEnum)Utils.ToInt(test.GetValue(SuperModules.ViewModels.SQLite.config.Encoding));
			importModel.SetSourceFile(test.GetValue(vwCZEODTJRN), (SourceFileType)hu2ZEXierVY.SelectedValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IwPreviewButtonOnClick(object sender, EventArgs e)
		{
			using (progress_ = new ProgressFactory(BaseForm.model_, true, true))
			{
				try
				{
					base.TopMost = false;
					TmSZEu42dLD = true;
					using (NativeWindowsChanges nativeWindowsChanges = new NativeWindowsChanges())
					{
						if (!importModel.OpenIWModel(test, false))
						{
							return;
						}
						UpdateImportModel();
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
					if (!importModel.OpenIWModel(openFileDialog.FileName, -1, null, false, -1, null))
					{
						return;
					}
					NWcZEdMSEeS.Text = openFileDialog.FileName;
					if (File.Exists(importModel.SourceFile))
					{
						if (vwCZEODTJRN.Text.Length > 0)
						{
							importModel.IsChanged = true;
							UpdateFormIWPanel(true);
						}
						else
						{
							test.SetValue(Y2aZEJ2IXwF, importModel.SourceSheetName);
							test.SetValue(SuperModules.ViewModels.SQLite.config.Encoding, Utils.ToString((int)importModel.EncodingCustom));
							hu2ZEXierVY.SelectedValue = (int)importModel.SourceType;
							vwCZEODTJRN.Text = importModel.SourceFile;
						}
						importModel.SetSourceFile(vwCZEODTJRN.Text);
					}
					else
					{
						if (hu2ZEXierVY.SelectedIndex == 0)
						{
							UpdateFormIWPanel(true);
						}
						hu2ZEXierVY.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex)
			{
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
						vwCZEODTJRN.Text = openFileDialog.FileName;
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
				SetEnabled(U6KZEgpJY4g, true);
				bool flag = true;
				if (!File.Exists(NWcZEdMSEeS.Text))
				{
					NWcZEdMSEeS.BackColor = OwnColors.InvalidValue;
					flag = false;
				}
				if (!File.Exists(vwCZEODTJRN.Text))
				{
					vwCZEODTJRN.BackColor = OwnColors.InvalidValue;
					flag = false;
				}
				if (flag)
				{
					importModel.SetSourceFile(vwCZEODTJRN.Text, (SourceFileType)Utils.ToInt(test.GetValue(hu2ZEXierVY)));
				}
				SetEnabled(IWPreviewButton_T, vwCZEODTJRN.BackColor != OwnColors.InvalidValue && NWcZEdMSEeS.BackColor != OwnColors.InvalidValue);
				if (!module_.IsDesignMode)
				{
					SetEnabled(PrepareButton_T, vwCZEODTJRN.BackColor != OwnColors.InvalidValue && NWcZEdMSEeS.BackColor != OwnColors.InvalidValue);
				}
				if ((SourceFileType)hu2ZEXierVY.SelectedValue == SourceFileType.Excel)
				{
					string text2 = test.GetValue(Y2aZEJ2IXwF);
					if (!uomZELTBWFy.Equals(test.GetValue(vwCZEODTJRN)))
					{
						using (ProgressFactory progressFactory = progress_ = new ProgressFactory(BaseForm.model_, false, true))
						{
							try
							{
								using (ExcelChanges excelChanges = new ExcelChanges(BaseForm.model_.ExcelApplication))
								{
									progress_.SetStep(MessagesRes.ProgressForm_OpenFile, progress_.caller, true);
									importModel.SourceSheetName = text2;
									AGXZExi2NUN.Open(test);
									using (new EventSuppressor(Y2aZEJ2IXwF))
									{
										Y2aZEJ2IXwF.Items.Clear();
										O2GZIChYFwR.Clear();
										if (AGXZExi2NUN.ActiveWorkbook != null)
										{
											for (int i = 1; i <= AGXZExi2NUN.ActiveWorkbook.Worksheets.Count; i++)
											{
												Y2aZEJ2IXwF.Items.Add(((Worksheet)AGXZExi2NUN.ActiveWorkbook.Worksheets[i]).Name);
												if (!TeamMateVSTO.Model.SheetHelper.IsEmptyWorksheet((Worksheet)AGXZExi2NUN.ActiveWorkbook.Worksheets[i]))
												{
													O2GZIChYFwR.Add(((Worksheet)AGXZExi2NUN.ActiveWorkbook.Worksheets[i]).Name);
												}
											}
										}
										test.SetObjectValue(SuperModules.ViewModels.SQLite.config.SheetsIW, O2GZIChYFwR);
									}
									using (new EventSuppressor(Y2aZEJ2IXwF))
									{
										Y2aZEJ2IXwF.SelectedItem = text2;
										if (string.IsNullOrEmpty(Utils.ToString(Y2aZEJ2IXwF.SelectedItem)))
										{
											Y2aZEJ2IXwF.SelectedIndex = 0;
											test.SetValue(Y2aZEJ2IXwF, Y2aZEJ2IXwF.SelectedItem);
										}
										SheetComboBox_SelectedIndexChanged(null, null);
									}
								}
							}
							catch (Exception)
							{
							}
						}
					}
					SetVisible(Y2aZEJ2IXwF, true);
					SetVisible(lWkZEbstYBP, true);
					return;
				}
				SetVisible(Y2aZEJ2IXwF, false);
				SetVisible(lWkZEbstYBP, false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SheetComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!module_.IsDesignMode && sender != null)
			{
				Y2aZEJ2IXwF.SetWildcard(false, false);
			}
			importModel.SourceSheetName = Utils.ToString(Y2aZEJ2IXwF.SelectedItem);
			if (O2GZIChYFwR.Contains(importModel.SourceSheetName))
			{
				Y2aZEJ2IXwF.BackColor = Y2aZEJ2IXwF.ValidColor;
				return;
			}
			TeamMateVSTO.Model.ViewsHelper.ShowMessage(MessagesRes.ImportWizard_SelectedSheetIsBlank);
			Y2aZEJ2IXwF.BackColor = OwnColors.InvalidValue;
		}
	}
}
