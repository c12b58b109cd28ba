namespace TeamMateVSTO.Forms.Standalone
{
    partial class ColumnStatisticsForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnStatisticsForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.doneButton_ = new System.Windows.Forms.Button();
            this.cancelButton_ = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.importNoneColumns1Button_ = new System.Windows.Forms.Button();
            this.importAllColumns1Button_ = new System.Windows.Forms.Button();
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.StaticstreeView = new TeamMateVSTO.Controls.OwnTreeView();
            this.button3 = new System.Windows.Forms.Button();
            this.highlightCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.tooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "jIbO5Naw92");
            this.label1.Name = "jIbO5Naw92";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "rqMOQe5d1D");
            this.label2.Name = "rqMOQe5d1D";
            // 
            // doneButton_
            // 
            resources.ApplyResources(this.doneButton_, "J3jOeEUsJF");
            this.doneButton_.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.doneButton_.Name = "J3jOeEUsJF";
            this.doneButton_.UseVisualStyleBackColor = true;
            this.doneButton_.Click += new System.EventHandler(this.doneButton__Click);
            // 
            // cancelButton_
            // 
            resources.ApplyResources(this.cancelButton_, "t6BOjj65Ji");
            this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton_.Name = "t6BOjj65Ji";
            this.cancelButton_.UseVisualStyleBackColor = true;
            this.cancelButton_.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "av8OOwyUdl");
            this.button1.Name = "av8OOwyUdl";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "xNpOMO9Fxt");
            this.button2.Name = "xNpOMO9Fxt";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // importNoneColumns1Button_
            // 
            resources.ApplyResources(this.importNoneColumns1Button_, "CNkOPitkJ5");
            this.importNoneColumns1Button_.Name = "CNkOPitkJ5";
            this.importNoneColumns1Button_.UseVisualStyleBackColor = true;
            this.importNoneColumns1Button_.Click += new System.EventHandler(this.importNoneColumns1Button__Click);
            // 
            // importAllColumns1Button_
            // 
            resources.ApplyResources(this.importAllColumns1Button_, "nRSOCqwTO8");
            this.importAllColumns1Button_.Name = "nRSOCqwTO8";
            this.importAllColumns1Button_.UseVisualStyleBackColor = true;
            this.importAllColumns1Button_.Click += new System.EventHandler(this.importAllColumns1Button__Click);
            // 
            // columnsCheckedListBox
            // 
            resources.ApplyResources(this.columnsCheckedListBox, "HDNOfSdBL4");
            this.columnsCheckedListBox.CheckOnClick = true;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Name = "HDNOfSdBL4";
            // 
            // StaticstreeView
            // 
            resources.ApplyResources(this.StaticstreeView, "v4iOlHUZDu");
            this.StaticstreeView.Name = "v4iOlHUZDu";
            this.StaticstreeView.TriStateStyleProperty = TeamMateVSTO.Controls.OwnTreeView.TriStateStyles.Standard;
            this.StaticstreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.StaticstreeView_AfterCheck);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "qsMODU4YOr");
            this.button3.Name = "qsMODU4YOr";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // highlightCheckBox
            // 
            this.highlightCheckBox.Checked = true;
            this.highlightCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.highlightCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.highlightCheckBox, "u6BOgjIUPk");
            this.highlightCheckBox.Name = "u6BOgjIUPk";
            this.highlightCheckBox.UseVisualStyleBackColor = true;
            this.highlightCheckBox.VisibleOnForm = false;
            // 
            // tooltipLabel
            // 
            this.tooltipLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.tooltipLabel, "KoSOd1Eqc4");
            this.tooltipLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tooltipLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.Name = "KoSOd1Eqc4";
            this.tooltipLabel.TabStop = true;
            // 
            // ColumnStatisticsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tooltipLabel);
            this.Controls.Add(this.highlightCheckBox);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.doneButton_);
            this.Controls.Add(this.cancelButton_);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.importNoneColumns1Button_);
            this.Controls.Add(this.importAllColumns1Button_);
            this.Controls.Add(this.columnsCheckedListBox);
            this.Controls.Add(this.StaticstreeView);
            this.Name = "ColumnStatisticsForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button doneButton_;
        private System.Windows.Forms.Button cancelButton_;
        private Controls.OwnTreeView StaticstreeView;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button importNoneColumns1Button_;
        private System.Windows.Forms.Button importAllColumns1Button_;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.Button button3;
        private Controls.OwnCheckBox highlightCheckBox;
        private Controls.OwnTooltipLabel tooltipLabel;
    }
}
