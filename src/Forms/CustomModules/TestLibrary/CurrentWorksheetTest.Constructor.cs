using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest : TestForm
    {
        public CurrentWorksheetTest()
        {
            // This must run first, because every alias below reads a designer field.
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            // Source: Excel, CSV file, import wizard; Excel shows the workbook panel (current or other
            // workbook) and the worksheet panel (current or other sheet); the CSV panel (file, browse,
            // settings, preview) and the import wizard panel (data file, template, type, sheet) lie
            // where the workbook panel lies.
            excelRadioButton = sourceOption1;
            // Chained so CSVRadioButton_T and csvFileRadioButton name one control.
            CSVRadioButton_T = csvFileRadioButton = sourceOption2;
            importWizardRadioButton = sourceOption3;
            // rangeOption1 starts checked in the designer, which makes it the default workbook
            // choice.
            currentWorkbookRadioButton = rangeOption1;
            WorkbookOtherRadioButton_T = rangeOption2;
            WorkbookFileTextBox_T = rangeText;
            SelectWorkbookButton_T = rangeBtn;
            worksheetPanel = outputPanel;
            // outputOption1 starts checked in the designer, which makes it the default worksheet
            // choice.
            WorksheetCurrentRadioButton_T = currentWorksheetRadioButton = outputOption1;
            WorksheetOtherRadioButton_T = outputOption2;
            WorksheetComboBox_T = outputCombo;
            // columnsPanel and comparePanel start hidden and sit at panel2's location (155, 15).
            // Showing one without hiding the others makes them overlap.
            panel3 = columnsPanel;
            label1 = columnsLabel;
            FilenameTextBox_T = columnsText;
            SelectButton_T = columnsBtn;
            FileSettingsButton_T = columnsSettingsBtn;
            PreviewButton_T = columnsPreviewBtn;
            importWizardPanel = comparePanel;
            dataFileLabel = firstLabel;
            iwDataFileTextBox = firstText;
            IWDataFileButton_T = firstBtn;
            templateFileLabel = secondLabel;
            iwTemplateFileTextBox = secondText;
            IWTemplateFileButton_T = secondBtn;
            fileTypeLabel = firstComboLabel;
            IWFileTypeComboBox_T = firstCombo;
            sheetLabel = secondComboLabel;
            iwSheetComboBox = secondCombo;
            IWFileSetButton_T = settingsBtn;
            IWPreviewButton_T = previewBtn;
            PrepareButton_T = mainActionBtn;
            DefineRulesButton_T = auxActionBtn;

            importModel = new ImportModel();
            // The file types come from ImportWizardForm.SourceFileTypes, not from a list of this
            // form's own.
            lstExt = TeamMateVSTO.Forms.Standalone.ImportWizardForm.SourceFileTypes;
            // Each delimiter choice maps to its separator string. Tab maps to the tab character.
            _delimiters = new System.Collections.Generic.Dictionary<DelimiterEnum, string>
            {
                { DelimiterEnum.Comma, "," }, { DelimiterEnum.Tab, "\t" }, { DelimiterEnum.Semicolon, ";" }, { DelimiterEnum.Space, " " }
            };
            // None has an entry too, so a lookup for any of the three values finds a key.
            _textQualifiers = new System.Collections.Generic.Dictionary<TextQuatiferEnum, string>
            {
                { TextQuatiferEnum.DoubleQ, "\"" }, { TextQuatiferEnum.OneQ, "'" }, { TextQuatiferEnum.None, "" }
            };
            _sheets = new System.Collections.Generic.List<string>();
            // Unlike List<T>, a BindingList raises change events that a data-bound control can
            // follow.
            _worksheetNames = new System.ComponentModel.BindingList<string>();
            // Queue<T> is not thread-safe by itself, so use from more than one thread needs a
            // lock.
            _pendingItems = new System.Collections.Generic.Queue<object[]>();
            _pendingLock = new object();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentWorksheetTest));
            this.mainActionBtn = new OwnButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sourceOption3 = new OwnRadioButton();
            this.sourceOption1 = new OwnRadioButton();
            this.sourceOption2 = new OwnRadioButton();
            this.sourceImage = new OwnPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rangeBtn = new OwnButton();
            this.rangeOption1 = new OwnRadioButton();
            this.rangeText = new OwnTextBox();
            this.rangeOption2 = new OwnRadioButton();
            this.rangeImage = new OwnPictureBox();
            this.columnsPanel = new System.Windows.Forms.Panel();
            this.columnsText = new OwnTextBox();
            this.columnsPreviewBtn = new OwnButton();
            this.columnsSettingsBtn = new OwnButton();
            this.columnsImage = new OwnPictureBox();
            this.columnsSettingsImage = new OwnPictureBox();
            this.columnsLabel = new OwnLabel();
            this.columnsPreviewImage = new OwnPictureBox();
            this.columnsBtn = new OwnButton();
            this.comparePanel = new System.Windows.Forms.Panel();
            this.secondComboLabel = new OwnLabel();
            this.firstComboLabel = new OwnLabel();
            this.secondCombo = new OwnComboBox();
            this.firstCombo = new OwnComboBox();
            this.secondText = new OwnTextBox();
            this.secondImage = new OwnPictureBox();
            this.secondLabel = new OwnLabel();
            this.secondBtn = new OwnButton();
            this.firstText = new OwnTextBox();
            this.settingsBtn = new OwnButton();
            this.previewBtn = new OwnButton();
            this.firstImage = new OwnPictureBox();
            this.previewImage = new OwnPictureBox();
            this.firstLabel = new OwnLabel();
            this.settingsImage = new OwnPictureBox();
            this.firstBtn = new OwnButton();
            this.outputPanel = new System.Windows.Forms.Panel();
            this.outputCombo = new OwnComboBox();
            this.outputOption1 = new OwnRadioButton();
            this.outputOption2 = new OwnRadioButton();
            this.outputImage = new OwnPictureBox();
            this.auxActionBtn = new OwnButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceImage)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeImage)).BeginInit();
            this.columnsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsSettingsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsPreviewImage)).BeginInit();
            this.comparePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsImage)).BeginInit();
            this.outputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputImage)).BeginInit();
            this.SuspendLayout();
            // 
            // mainActionBtn
            // 
            this.mainActionBtn.BackColor = System.Drawing.SystemColors.Control;
            this.mainActionBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.mainActionBtn.EnableOnForm = false;
            this.mainActionBtn.Location = new System.Drawing.Point(720, 18);
            this.mainActionBtn.Name = "mainActionBtn";
            this.mainActionBtn.Size = new System.Drawing.Size(115, 48);
            this.mainActionBtn.TabIndex = 1;
            this.mainActionBtn.Tag = "ACT";
            this.mainActionBtn.TestVisibleCaption = OwnControlTestVisible.False;
            this.mainActionBtn.Text = "Run";
            this.mainActionBtn.UseVisualStyleBackColor = true;
            this.mainActionBtn.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sourceOption3);
            this.panel1.Controls.Add(this.sourceOption1);
            this.panel1.Controls.Add(this.sourceOption2);
            this.panel1.Controls.Add(this.sourceImage);
            this.panel1.Location = new System.Drawing.Point(4, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 79);
            this.panel1.TabIndex = 65;
            this.panel1.Tag = "";
            // 
            // sourceOption3
            // 
            this.sourceOption3.EnableOnForm = true;
            this.sourceOption3.Location = new System.Drawing.Point(22, 47);
            this.sourceOption3.Name = "sourceOption3";
            this.sourceOption3.Size = new System.Drawing.Size(118, 17);
            this.sourceOption3.TabIndex = 35;
            this.sourceOption3.Tag = "SRC";
            this.sourceOption3.TestVisibleCaption = OwnControlTestVisible.False;
            this.sourceOption3.Text = "Columns";
            this.sourceOption3.UseVisualStyleBackColor = true;
            this.sourceOption3.VisibleOnForm = true;
            // 
            // sourceOption1
            // 
            this.sourceOption1.Checked = true;
            this.sourceOption1.EnableOnForm = true;
            this.sourceOption1.Location = new System.Drawing.Point(22, 1);
            this.sourceOption1.Name = "sourceOption1";
            this.sourceOption1.Size = new System.Drawing.Size(118, 17);
            this.sourceOption1.TabIndex = 5;
            this.sourceOption1.TabStop = true;
            this.sourceOption1.Tag = "SRC";
            this.sourceOption1.TestVisibleCaption = OwnControlTestVisible.False;
            this.sourceOption1.Text = "Current worksheet";
            this.sourceOption1.UseVisualStyleBackColor = true;
            this.sourceOption1.VisibleOnForm = true;
            // 
            // sourceOption2
            // 
            this.sourceOption2.EnableOnForm = true;
            this.sourceOption2.Location = new System.Drawing.Point(22, 24);
            this.sourceOption2.Name = "sourceOption2";
            this.sourceOption2.Size = new System.Drawing.Size(118, 17);
            this.sourceOption2.TabIndex = 6;
            this.sourceOption2.Tag = "SRC";
            this.sourceOption2.TestVisibleCaption = OwnControlTestVisible.False;
            this.sourceOption2.Text = "Selected range";
            this.sourceOption2.UseVisualStyleBackColor = true;
            this.sourceOption2.VisibleOnForm = true;
            // 
            // sourceImage
            // 
            this.sourceImage.EnableOnForm = false;
            this.sourceImage.Location = new System.Drawing.Point(8, 23);
            this.sourceImage.Name = "sourceImage";
            this.sourceImage.Size = new System.Drawing.Size(16, 16);
            this.sourceImage.TabIndex = 34;
            this.sourceImage.TabStop = false;
            this.sourceImage.Tag = "SRC";
            this.sourceImage.VisibleOnForm = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rangeBtn);
            this.panel2.Controls.Add(this.rangeOption1);
            this.panel2.Controls.Add(this.rangeText);
            this.panel2.Controls.Add(this.rangeOption2);
            this.panel2.Controls.Add(this.rangeImage);
            this.panel2.Location = new System.Drawing.Point(155, 15);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 85);
            this.panel2.TabIndex = 66;
            this.panel2.Tag = "";
            // 
            // rangeBtn
            // 
            this.rangeBtn.AccessibleName = "Select range";
            this.rangeBtn.BackColor = System.Drawing.SystemColors.Control;
            this.rangeBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.rangeBtn.EnableOnForm = false;
            this.rangeBtn.Location = new System.Drawing.Point(205, 44);
            this.rangeBtn.Name = "rangeBtn";
            this.rangeBtn.Size = new System.Drawing.Size(24, 20);
            this.rangeBtn.TabIndex = 69;
            this.rangeBtn.Tag = "RNG";
            this.rangeBtn.Text = "...";
            this.rangeBtn.UseVisualStyleBackColor = true;
            this.rangeBtn.VisibleOnForm = false;
            // 
            // rangeOption1
            // 
            this.rangeOption1.Checked = true;
            this.rangeOption1.EnableOnForm = true;
            this.rangeOption1.Location = new System.Drawing.Point(20, 1);
            this.rangeOption1.Name = "rangeOption1";
            this.rangeOption1.Size = new System.Drawing.Size(209, 17);
            this.rangeOption1.TabIndex = 5;
            this.rangeOption1.TabStop = true;
            this.rangeOption1.Tag = "RNG";
            this.rangeOption1.TestVisibleCaption = OwnControlTestVisible.False;
            this.rangeOption1.Text = "Entire sheet";
            this.rangeOption1.UseVisualStyleBackColor = true;
            this.rangeOption1.VisibleOnForm = true;
            // 
            // rangeText
            // 
            this.rangeText.AccessibleName = "Excel range";
            this.rangeText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.rangeText.EnableOnForm = true;
            this.rangeText.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rangeText.Location = new System.Drawing.Point(37, 44);
            this.rangeText.Name = "rangeText";
            this.rangeText.Size = new System.Drawing.Size(162, 20);
            this.rangeText.TabIndex = 67;
            this.rangeText.Tag = "RNG";
            this.rangeText.Type = DataType.Text;
            this.rangeText.UseErrorProvider = true;
            this.rangeText.ValidationType = OwnTextBoxValidationType.TextRequired;
            this.rangeText.VisibleOnForm = true;
            // 
            // rangeOption2
            // 
            this.rangeOption2.EnableOnForm = true;
            this.rangeOption2.Location = new System.Drawing.Point(20, 24);
            this.rangeOption2.Name = "rangeOption2";
            this.rangeOption2.Size = new System.Drawing.Size(209, 17);
            this.rangeOption2.TabIndex = 6;
            this.rangeOption2.Tag = "RNG";
            this.rangeOption2.TestVisibleCaption = OwnControlTestVisible.False;
            this.rangeOption2.Text = "Range:";
            this.rangeOption2.UseVisualStyleBackColor = true;
            this.rangeOption2.VisibleOnForm = true;
            // 
            // rangeImage
            // 
            this.rangeImage.EnableOnForm = false;
            this.rangeImage.Location = new System.Drawing.Point(6, 23);
            this.rangeImage.Name = "rangeImage";
            this.rangeImage.Size = new System.Drawing.Size(16, 16);
            this.rangeImage.TabIndex = 34;
            this.rangeImage.TabStop = false;
            this.rangeImage.Tag = "RNG";
            this.rangeImage.VisibleOnForm = false;
            // 
            // columnsPanel
            // 
            this.columnsPanel.Controls.Add(this.columnsText);
            this.columnsPanel.Controls.Add(this.columnsPreviewBtn);
            this.columnsPanel.Controls.Add(this.columnsSettingsBtn);
            this.columnsPanel.Controls.Add(this.columnsImage);
            this.columnsPanel.Controls.Add(this.columnsSettingsImage);
            this.columnsPanel.Controls.Add(this.columnsLabel);
            this.columnsPanel.Controls.Add(this.columnsPreviewImage);
            this.columnsPanel.Controls.Add(this.columnsBtn);
            this.columnsPanel.Location = new System.Drawing.Point(155, 15);
            this.columnsPanel.Name = "columnsPanel";
            this.columnsPanel.Size = new System.Drawing.Size(537, 85);
            this.columnsPanel.TabIndex = 66;
            this.columnsPanel.Tag = "";
            this.columnsPanel.Visible = false;
            // 
            // columnsText
            // 
            this.columnsText.AccessibleName = "Excel range";
            this.columnsText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.columnsText.EnableOnForm = true;
            this.columnsText.ForeColor = System.Drawing.SystemColors.WindowText;
            this.columnsText.Location = new System.Drawing.Point(20, 18);
            this.columnsText.Name = "columnsText";
            this.columnsText.Size = new System.Drawing.Size(179, 20);
            this.columnsText.TabIndex = 68;
            this.columnsText.Tag = "COL";
            this.columnsText.Type = DataType.Text;
            this.columnsText.UseErrorProvider = true;
            this.columnsText.ValidationType = OwnTextBoxValidationType.TextRequired;
            this.columnsText.VisibleOnForm = true;
            // 
            // columnsPreviewBtn
            // 
            this.columnsPreviewBtn.BackColor = System.Drawing.SystemColors.Control;
            this.columnsPreviewBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.columnsPreviewBtn.Enabled = false;
            this.columnsPreviewBtn.EnableOnForm = false;
            this.columnsPreviewBtn.Image = global::TeamMateVSTO.Resources.Preview_output2013;
            this.columnsPreviewBtn.Location = new System.Drawing.Point(470, 3);
            this.columnsPreviewBtn.Name = "columnsPreviewBtn";
            this.columnsPreviewBtn.Size = new System.Drawing.Size(54, 48);
            this.columnsPreviewBtn.TabIndex = 72;
            this.columnsPreviewBtn.Tag = "PRV";
            this.columnsPreviewBtn.UseVisualStyleBackColor = true;
            this.columnsPreviewBtn.VisibleOnForm = false;
            // 
            // columnsSettingsBtn
            // 
            this.columnsSettingsBtn.BackColor = System.Drawing.SystemColors.Control;
            this.columnsSettingsBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.columnsSettingsBtn.EnableOnForm = true;
            this.columnsSettingsBtn.Image = global::TeamMateVSTO.Resources.FileSettings_2013_32;
            this.columnsSettingsBtn.Location = new System.Drawing.Point(397, 3);
            this.columnsSettingsBtn.Name = "columnsSettingsBtn";
            this.columnsSettingsBtn.Size = new System.Drawing.Size(54, 48);
            this.columnsSettingsBtn.TabIndex = 71;
            this.columnsSettingsBtn.Tag = "COLSET";
            this.columnsSettingsBtn.UseVisualStyleBackColor = true;
            this.columnsSettingsBtn.VisibleOnForm = false;
            // 
            // columnsImage
            // 
            this.columnsImage.EnableOnForm = false;
            this.columnsImage.Location = new System.Drawing.Point(6, 23);
            this.columnsImage.Name = "columnsImage";
            this.columnsImage.Size = new System.Drawing.Size(16, 16);
            this.columnsImage.TabIndex = 69;
            this.columnsImage.TabStop = false;
            this.columnsImage.Tag = "COL";
            this.columnsImage.VisibleOnForm = false;
            // 
            // columnsSettingsImage
            // 
            this.columnsSettingsImage.EnableOnForm = false;
            this.columnsSettingsImage.Location = new System.Drawing.Point(384, 23);
            this.columnsSettingsImage.Name = "columnsSettingsImage";
            this.columnsSettingsImage.Size = new System.Drawing.Size(16, 16);
            this.columnsSettingsImage.TabIndex = 74;
            this.columnsSettingsImage.TabStop = false;
            this.columnsSettingsImage.Tag = "COLSET";
            this.columnsSettingsImage.VisibleOnForm = false;
            // 
            // columnsLabel
            // 
            this.columnsLabel.EnableOnForm = false;
            this.columnsLabel.Location = new System.Drawing.Point(17, 1);
            this.columnsLabel.Name = "columnsLabel";
            this.columnsLabel.Size = new System.Drawing.Size(175, 14);
            this.columnsLabel.TabIndex = 67;
            this.columnsLabel.Tag = "COL";
            this.columnsLabel.TestVisibleCaption = OwnControlTestVisible.False;
            this.columnsLabel.Text = "Excel range";
            this.columnsLabel.VisibleOnForm = false;
            // 
            // columnsPreviewImage
            // 
            this.columnsPreviewImage.EnableOnForm = false;
            this.columnsPreviewImage.Location = new System.Drawing.Point(457, 23);
            this.columnsPreviewImage.Name = "columnsPreviewImage";
            this.columnsPreviewImage.Size = new System.Drawing.Size(16, 16);
            this.columnsPreviewImage.TabIndex = 73;
            this.columnsPreviewImage.TabStop = false;
            this.columnsPreviewImage.Tag = "PRV";
            this.columnsPreviewImage.VisibleOnForm = false;
            // 
            // columnsBtn
            // 
            this.columnsBtn.AccessibleName = "Select range";
            this.columnsBtn.BackColor = System.Drawing.SystemColors.Control;
            this.columnsBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.columnsBtn.EnableOnForm = false;
            this.columnsBtn.Location = new System.Drawing.Point(205, 18);
            this.columnsBtn.Name = "columnsBtn";
            this.columnsBtn.Size = new System.Drawing.Size(24, 20);
            this.columnsBtn.TabIndex = 70;
            this.columnsBtn.Tag = "COL";
            this.columnsBtn.Text = "...";
            this.columnsBtn.UseVisualStyleBackColor = true;
            this.columnsBtn.VisibleOnForm = false;
            // 
            // comparePanel
            // 
            this.comparePanel.Controls.Add(this.secondComboLabel);
            this.comparePanel.Controls.Add(this.firstComboLabel);
            this.comparePanel.Controls.Add(this.secondCombo);
            this.comparePanel.Controls.Add(this.firstCombo);
            this.comparePanel.Controls.Add(this.secondText);
            this.comparePanel.Controls.Add(this.secondImage);
            this.comparePanel.Controls.Add(this.secondLabel);
            this.comparePanel.Controls.Add(this.secondBtn);
            this.comparePanel.Controls.Add(this.firstText);
            this.comparePanel.Controls.Add(this.settingsBtn);
            this.comparePanel.Controls.Add(this.previewBtn);
            this.comparePanel.Controls.Add(this.firstImage);
            this.comparePanel.Controls.Add(this.previewImage);
            this.comparePanel.Controls.Add(this.firstLabel);
            this.comparePanel.Controls.Add(this.settingsImage);
            this.comparePanel.Controls.Add(this.firstBtn);
            this.comparePanel.Location = new System.Drawing.Point(155, 15);
            this.comparePanel.Name = "comparePanel";
            this.comparePanel.Size = new System.Drawing.Size(537, 85);
            this.comparePanel.TabIndex = 75;
            this.comparePanel.Tag = "";
            this.comparePanel.Visible = false;
            // 
            // secondComboLabel
            // 
            this.secondComboLabel.EnableOnForm = false;
            this.secondComboLabel.Location = new System.Drawing.Point(240, 42);
            this.secondComboLabel.Name = "secondComboLabel";
            this.secondComboLabel.Size = new System.Drawing.Size(138, 14);
            this.secondComboLabel.TabIndex = 81;
            this.secondComboLabel.Tag = "CMPA";
            this.secondComboLabel.Text = "Second key column:";
            this.secondComboLabel.VisibleOnForm = false;
            // 
            // firstComboLabel
            // 
            this.firstComboLabel.EnableOnForm = false;
            this.firstComboLabel.Location = new System.Drawing.Point(240, 1);
            this.firstComboLabel.Name = "firstComboLabel";
            this.firstComboLabel.Size = new System.Drawing.Size(132, 14);
            this.firstComboLabel.TabIndex = 80;
            this.firstComboLabel.Tag = "CMPA";
            this.firstComboLabel.TestVisibleCaption = OwnControlTestVisible.False;
            this.firstComboLabel.Text = "First key column:";
            this.firstComboLabel.VisibleOnForm = false;
            // 
            // secondCombo
            // 
            this.secondCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.secondCombo.CheckEnableStatus = true;
            this.secondCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.secondCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondCombo.EnableOnForm = true;
            this.secondCombo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.secondCombo.FormattingEnabled = true;
            this.secondCombo.Location = new System.Drawing.Point(243, 58);
            this.secondCombo.Name = "secondCombo";
            this.secondCombo.NeedApplyFilter = false;
            this.secondCombo.Size = new System.Drawing.Size(135, 21);
            this.secondCombo.TabIndex = 79;
            this.secondCombo.Tag = "CMPA";
            this.secondCombo.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            this.secondCombo.VisibleOnForm = true;
            // 
            // firstCombo
            // 
            this.firstCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.firstCombo.CheckEnableStatus = true;
            this.firstCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.firstCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firstCombo.EnableOnForm = true;
            this.firstCombo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.firstCombo.FormattingEnabled = true;
            this.firstCombo.Location = new System.Drawing.Point(243, 17);
            this.firstCombo.Name = "firstCombo";
            this.firstCombo.NeedApplyFilter = false;
            this.firstCombo.Size = new System.Drawing.Size(135, 21);
            this.firstCombo.TabIndex = 36;
            this.firstCombo.Tag = "CMPA";
            this.firstCombo.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            this.firstCombo.VisibleOnForm = true;
            // 
            // secondText
            // 
            this.secondText.AccessibleName = "Excel range";
            this.secondText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.secondText.EnableOnForm = true;
            this.secondText.ForeColor = System.Drawing.SystemColors.WindowText;
            this.secondText.Location = new System.Drawing.Point(20, 59);
            this.secondText.Name = "secondText";
            this.secondText.Size = new System.Drawing.Size(179, 20);
            this.secondText.TabIndex = 76;
            this.secondText.Tag = "CMPB";
            this.secondText.Type = DataType.Text;
            this.secondText.UseErrorProvider = true;
            this.secondText.ValidationType = OwnTextBoxValidationType.TextRequired;
            this.secondText.VisibleOnForm = true;
            // 
            // secondImage
            // 
            this.secondImage.EnableOnForm = false;
            this.secondImage.Location = new System.Drawing.Point(6, 64);
            this.secondImage.Name = "secondImage";
            this.secondImage.Size = new System.Drawing.Size(16, 16);
            this.secondImage.TabIndex = 77;
            this.secondImage.TabStop = false;
            this.secondImage.Tag = "CMPB";
            this.secondImage.VisibleOnForm = false;
            // 
            // secondLabel
            // 
            this.secondLabel.EnableOnForm = false;
            this.secondLabel.Location = new System.Drawing.Point(17, 42);
            this.secondLabel.Name = "secondLabel";
            this.secondLabel.Size = new System.Drawing.Size(175, 14);
            this.secondLabel.TabIndex = 75;
            this.secondLabel.Tag = "CMPB";
            this.secondLabel.TestVisibleCaption = OwnControlTestVisible.False;
            this.secondLabel.Text = "Second data range:";
            this.secondLabel.VisibleOnForm = false;
            // 
            // secondBtn
            // 
            this.secondBtn.AccessibleName = "Select range";
            this.secondBtn.BackColor = System.Drawing.SystemColors.Control;
            this.secondBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.secondBtn.EnableOnForm = false;
            this.secondBtn.Location = new System.Drawing.Point(205, 59);
            this.secondBtn.Name = "secondBtn";
            this.secondBtn.Size = new System.Drawing.Size(24, 20);
            this.secondBtn.TabIndex = 78;
            this.secondBtn.Tag = "CMPB";
            this.secondBtn.Text = "...";
            this.secondBtn.UseVisualStyleBackColor = true;
            this.secondBtn.VisibleOnForm = true;
            // 
            // firstText
            // 
            this.firstText.AccessibleName = "Excel range";
            this.firstText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.firstText.EnableOnForm = true;
            this.firstText.ForeColor = System.Drawing.SystemColors.WindowText;
            this.firstText.Location = new System.Drawing.Point(20, 18);
            this.firstText.Name = "firstText";
            this.firstText.Size = new System.Drawing.Size(179, 20);
            this.firstText.TabIndex = 68;
            this.firstText.Tag = "CMPA";
            this.firstText.Type = DataType.Text;
            this.firstText.UseErrorProvider = true;
            this.firstText.ValidationType = OwnTextBoxValidationType.TextRequired;
            this.firstText.VisibleOnForm = true;
            // 
            // settingsBtn
            // 
            this.settingsBtn.BackColor = System.Drawing.SystemColors.Control;
            this.settingsBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.settingsBtn.EnableOnForm = true;
            this.settingsBtn.Image = global::TeamMateVSTO.Resources.FileSettings_2013_32;
            this.settingsBtn.Location = new System.Drawing.Point(397, 3);
            this.settingsBtn.Name = "settingsBtn";
            this.settingsBtn.Size = new System.Drawing.Size(54, 48);
            this.settingsBtn.TabIndex = 72;
            this.settingsBtn.Tag = "CMPSET";
            this.settingsBtn.UseVisualStyleBackColor = true;
            this.settingsBtn.VisibleOnForm = false;
            // 
            // previewBtn
            // 
            this.previewBtn.BackColor = System.Drawing.SystemColors.Control;
            this.previewBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.previewBtn.EnableOnForm = true;
            this.previewBtn.Image = global::TeamMateVSTO.Resources.Preview_output2013;
            this.previewBtn.Location = new System.Drawing.Point(470, 3);
            this.previewBtn.Name = "previewBtn";
            this.previewBtn.Size = new System.Drawing.Size(54, 48);
            this.previewBtn.TabIndex = 71;
            this.previewBtn.Tag = "CMPPRV";
            this.previewBtn.UseVisualStyleBackColor = true;
            this.previewBtn.VisibleOnForm = false;
            // 
            // firstImage
            // 
            this.firstImage.EnableOnForm = false;
            this.firstImage.Location = new System.Drawing.Point(6, 23);
            this.firstImage.Name = "firstImage";
            this.firstImage.Size = new System.Drawing.Size(16, 16);
            this.firstImage.TabIndex = 69;
            this.firstImage.TabStop = false;
            this.firstImage.Tag = "CMPA";
            this.firstImage.VisibleOnForm = false;
            // 
            // previewImage
            // 
            this.previewImage.EnableOnForm = false;
            this.previewImage.Location = new System.Drawing.Point(457, 23);
            this.previewImage.Name = "previewImage";
            this.previewImage.Size = new System.Drawing.Size(16, 16);
            this.previewImage.TabIndex = 74;
            this.previewImage.TabStop = false;
            this.previewImage.Tag = "CMPPRV";
            this.previewImage.VisibleOnForm = false;
            // 
            // firstLabel
            // 
            this.firstLabel.EnableOnForm = false;
            this.firstLabel.Location = new System.Drawing.Point(17, 1);
            this.firstLabel.Name = "firstLabel";
            this.firstLabel.Size = new System.Drawing.Size(182, 14);
            this.firstLabel.TabIndex = 67;
            this.firstLabel.Tag = "CMPA";
            this.firstLabel.TestVisibleCaption = OwnControlTestVisible.False;
            this.firstLabel.Text = "First data range:";
            this.firstLabel.VisibleOnForm = false;
            // 
            // settingsImage
            // 
            this.settingsImage.EnableOnForm = false;
            this.settingsImage.Location = new System.Drawing.Point(384, 23);
            this.settingsImage.Name = "settingsImage";
            this.settingsImage.Size = new System.Drawing.Size(16, 16);
            this.settingsImage.TabIndex = 73;
            this.settingsImage.TabStop = false;
            this.settingsImage.Tag = "CMPSET";
            this.settingsImage.VisibleOnForm = false;
            // 
            // firstBtn
            // 
            this.firstBtn.AccessibleName = "Select range";
            this.firstBtn.BackColor = System.Drawing.SystemColors.Control;
            this.firstBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.firstBtn.EnableOnForm = false;
            this.firstBtn.Location = new System.Drawing.Point(205, 18);
            this.firstBtn.Name = "firstBtn";
            this.firstBtn.Size = new System.Drawing.Size(24, 20);
            this.firstBtn.TabIndex = 70;
            this.firstBtn.Tag = "CMPA";
            this.firstBtn.Text = "...";
            this.firstBtn.UseVisualStyleBackColor = true;
            this.firstBtn.VisibleOnForm = true;
            // 
            // outputPanel
            // 
            this.outputPanel.Controls.Add(this.outputCombo);
            this.outputPanel.Controls.Add(this.outputOption1);
            this.outputPanel.Controls.Add(this.outputOption2);
            this.outputPanel.Controls.Add(this.outputImage);
            this.outputPanel.Location = new System.Drawing.Point(394, 15);
            this.outputPanel.Name = "outputPanel";
            this.outputPanel.Size = new System.Drawing.Size(298, 85);
            this.outputPanel.TabIndex = 66;
            this.outputPanel.Tag = "";
            // 
            // outputCombo
            // 
            this.outputCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.outputCombo.CheckEnableStatus = true;
            this.outputCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.outputCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputCombo.EnableOnForm = true;
            this.outputCombo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.outputCombo.FormattingEnabled = true;
            this.outputCombo.Location = new System.Drawing.Point(33, 44);
            this.outputCombo.Name = "outputCombo";
            this.outputCombo.NeedApplyFilter = false;
            this.outputCombo.Size = new System.Drawing.Size(162, 21);
            this.outputCombo.TabIndex = 35;
            this.outputCombo.Tag = "OUT";
            this.outputCombo.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            this.outputCombo.VisibleOnForm = true;
            // 
            // outputOption1
            // 
            this.outputOption1.Checked = true;
            this.outputOption1.EnableOnForm = true;
            this.outputOption1.Location = new System.Drawing.Point(16, 0);
            this.outputOption1.Name = "outputOption1";
            this.outputOption1.Size = new System.Drawing.Size(174, 18);
            this.outputOption1.TabIndex = 5;
            this.outputOption1.TabStop = true;
            this.outputOption1.Tag = "OUT";
            this.outputOption1.TestVisibleCaption = OwnControlTestVisible.False;
            this.outputOption1.Text = "New worksheet";
            this.outputOption1.UseVisualStyleBackColor = true;
            this.outputOption1.VisibleOnForm = true;
            // 
            // outputOption2
            // 
            this.outputOption2.EnableOnForm = true;
            this.outputOption2.Location = new System.Drawing.Point(16, 24);
            this.outputOption2.Name = "outputOption2";
            this.outputOption2.Size = new System.Drawing.Size(179, 15);
            this.outputOption2.TabIndex = 6;
            this.outputOption2.Tag = "OUT";
            this.outputOption2.TestVisibleCaption = OwnControlTestVisible.False;
            this.outputOption2.Text = "Existing worksheet:";
            this.outputOption2.UseVisualStyleBackColor = true;
            this.outputOption2.VisibleOnForm = true;
            // 
            // outputImage
            // 
            this.outputImage.EnableOnForm = false;
            this.outputImage.Location = new System.Drawing.Point(2, 23);
            this.outputImage.Name = "outputImage";
            this.outputImage.Size = new System.Drawing.Size(16, 16);
            this.outputImage.TabIndex = 34;
            this.outputImage.TabStop = false;
            this.outputImage.Tag = "OUT";
            this.outputImage.VisibleOnForm = false;
            // 
            // auxActionBtn
            // 
            this.auxActionBtn.BackColor = System.Drawing.SystemColors.Control;
            this.auxActionBtn.CustomBackColor = System.Drawing.SystemColors.Control;
            this.auxActionBtn.EnableOnForm = false;
            this.auxActionBtn.Location = new System.Drawing.Point(720, 69);
            this.auxActionBtn.Name = "auxActionBtn";
            this.auxActionBtn.Size = new System.Drawing.Size(115, 25);
            this.auxActionBtn.TabIndex = 76;
            this.auxActionBtn.Tag = "ACT";
            this.auxActionBtn.TestVisibleCaption = OwnControlTestVisible.False;
            this.auxActionBtn.Text = "Close";
            this.auxActionBtn.UseVisualStyleBackColor = true;
            this.auxActionBtn.VisibleOnForm = false;
            // 
            // CurrentWorksheetTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 107);
            this.Controls.Add(this.auxActionBtn);
            this.Controls.Add(this.comparePanel);
            this.Controls.Add(this.columnsPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mainActionBtn);
            this.Controls.Add(this.outputPanel);
            this.Controls.Add(this.panel2);
            this.HeightTest = 115;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CurrentWorksheetTest";
            this.Text = "Test data selection";
            this.TypeTest = TypeTestEnum.DataSource;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceImage)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeImage)).EndInit();
            this.columnsPanel.ResumeLayout(false);
            this.columnsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsSettingsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnsPreviewImage)).EndInit();
            this.comparePanel.ResumeLayout(false);
            this.comparePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsImage)).EndInit();
            this.outputPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outputImage)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private OwnButton mainActionBtn;
        private System.Windows.Forms.Panel panel1;
        private OwnRadioButton sourceOption3;
        private OwnRadioButton sourceOption1;
        private OwnRadioButton sourceOption2;
        private OwnPictureBox sourceImage;
        private System.Windows.Forms.Panel panel2;
        private OwnButton rangeBtn;
        private OwnRadioButton rangeOption1;
        private OwnTextBox rangeText;
        private OwnRadioButton rangeOption2;
        private OwnPictureBox rangeImage;
        private System.Windows.Forms.Panel columnsPanel;
        private OwnTextBox columnsText;
        private OwnButton columnsPreviewBtn;
        private OwnButton columnsSettingsBtn;
        private OwnPictureBox columnsImage;
        private OwnPictureBox columnsSettingsImage;
        private OwnLabel columnsLabel;
        private OwnPictureBox columnsPreviewImage;
        private OwnButton columnsBtn;
        private System.Windows.Forms.Panel comparePanel;
        private OwnLabel secondComboLabel;
        private OwnLabel firstComboLabel;
        private OwnComboBox secondCombo;
        private OwnComboBox firstCombo;
        private OwnTextBox secondText;
        private OwnPictureBox secondImage;
        private OwnLabel secondLabel;
        private OwnButton secondBtn;
        private OwnTextBox firstText;
        private OwnButton settingsBtn;
        private OwnButton previewBtn;
        private OwnPictureBox firstImage;
        private OwnPictureBox previewImage;
        private OwnLabel firstLabel;
        private OwnPictureBox settingsImage;
        private OwnButton firstBtn;
        private System.Windows.Forms.Panel outputPanel;
        private OwnComboBox outputCombo;
        private OwnRadioButton outputOption1;
        private OwnRadioButton outputOption2;
        private OwnPictureBox outputImage;
        private OwnButton auxActionBtn;
    }
}
