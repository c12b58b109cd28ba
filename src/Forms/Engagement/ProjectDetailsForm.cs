/*
 * Edits an engagement's project name, company, preparer and year end in a dialog. OnInit copies
 * the engagement set through EngagemendData into the controls; if none was set, it blanks the
 * controls and takes the preparer name from model_ settings. Run writes the control values back,
 * creating a new EngagementData when none was given, and sets DialogResult to OK.
 */
namespace TeamMateVSTO.Forms.Engagement
{
  using System;
  using System.Windows.Forms;
  using TeamMateVSTO.Model;

  public class ProjectDetailsForm : BaseForm
  {
    /// <summary>
    /// Null means a new engagement is being entered; Run then allocates one, so after Run the
    /// property is never null.
    /// </summary>
    private EngagementData engagement = null;

    public ProjectDetailsForm()
    {
      InitializeComponent();
    }

    protected override bool OnInit()
    {
      if (engagement != null)
      {
        projectNameTextBox.Text = engagement.Name;
        companyTextBox.Text = engagement.CompanyName;
        preparerNameTextBox.Text = engagement.PreparerName;
        yearEndPicker.Value = engagement.YearEnd;
        yearEndPicker.SelectedWildCard = engagement.YearEndWild;
      }
      else
      {
        projectNameTextBox.Text = string.Empty;
        companyTextBox.Text = string.Empty;
        preparerNameTextBox.Text = model_.Settings.PreparerName;
        // DateTime.MinValue stands for an unset year end, and the wildcard selection is left as
        // the picker holds it.
        yearEndPicker.Value = DateTime.MinValue;
      }

      // The handlers are called by hand so the boxes show the right colors for the values just
      // loaded.
      OnRequiredStringTextBoxTextChanged(projectNameTextBox, null);
      OnRequiredStringTextBoxTextChanged(companyTextBox, null);
      OnStringTextBoxTextChanged(preparerNameTextBox, null);

      yearEndPicker.Init(model_);

      return true;
    }

    private void OnStringTextBoxTextChanged(object sender, EventArgs e)
    {
      var t = (TextBox)sender;
      // Preparer name is optional, so empty text shows orange as a warning rather than the invalid
      // color used for required fields.
      t.BackColor = !string.IsNullOrEmpty(t.Text) ? OwnColors.ValidValue : OwnColors.Orange;
    }

    private void OnRequiredStringTextBoxTextChanged(object sender, EventArgs e)
    {
      var t = (TextBox)sender;
      // Project name and company are required, so empty text shows OwnColors.InvalidValue.
      t.BackColor = !string.IsNullOrEmpty(t.Text) ? OwnColors.ValidValue : OwnColors.InvalidValue;
    }

    private void OnDoneButtonClick(object sender, EventArgs e)
    {
      TryRun(null, true);
    }

    public override void Run()
    {
      if (engagement == null)
        engagement = new EngagementData();

      engagement.Name = projectNameTextBox.Text;
      engagement.CompanyName = companyTextBox.Text;
      engagement.PreparerName = preparerNameTextBox.Text;
      engagement.YearEnd = yearEndPicker.Value;
      engagement.YearEndWild = yearEndPicker.SelectedWildCard;

      // Setting DialogResult closes a modal form and reports OK to the caller.
      DialogResult = DialogResult.OK;
    }

    public EngagementData EngagemendData
    {
      get { return engagement; }
      set { engagement = value; }
    }

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectDetailsForm));
      this.projectNameLabel = new System.Windows.Forms.Label();
      this.companyLabel = new System.Windows.Forms.Label();
      this.engagementYearEndLabel = new System.Windows.Forms.Label();
      this.preparerNameLabel = new System.Windows.Forms.Label();
      this.preparerNameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
      this.projectNameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
      this.doneButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.companyTextBox = new TeamMateVSTO.Controls.OwnTextBox();
      this.yearEndPicker = new TeamMateVSTO.Controls.OwnDatePicker();
      this.SuspendLayout();
      // 
      // projectNameLabel
      // 
      resources.ApplyResources(this.projectNameLabel, "projectNameLabel");
      this.projectNameLabel.Name = "projectNameLabel";
      // 
      // companyLabel
      // 
      resources.ApplyResources(this.companyLabel, "companyLabel");
      this.companyLabel.Name = "companyLabel";
      // 
      // engagementYearEndLabel
      // 
      resources.ApplyResources(this.engagementYearEndLabel, "engagementYearEndLabel");
      this.engagementYearEndLabel.Name = "engagementYearEndLabel";
      // 
      // preparerNameLabel
      // 
      resources.ApplyResources(this.preparerNameLabel, "preparerNameLabel");
      this.preparerNameLabel.Name = "preparerNameLabel";
      // 
      // preparerNameTextBox
      // 
      resources.ApplyResources(this.preparerNameTextBox, "preparerNameTextBox");
      this.preparerNameTextBox.EnableOnForm = true;
      this.preparerNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
      this.preparerNameTextBox.Name = "preparerNameTextBox";
      this.preparerNameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
      this.preparerNameTextBox.VisibleOnForm = true;
      this.preparerNameTextBox.TextChanged += new System.EventHandler(this.OnStringTextBoxTextChanged);
      // 
      // projectNameTextBox
      // 
      resources.ApplyResources(this.projectNameTextBox, "projectNameTextBox");
      this.projectNameTextBox.EnableOnForm = true;
      this.projectNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
      this.projectNameTextBox.Name = "projectNameTextBox";
      this.projectNameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
      this.projectNameTextBox.VisibleOnForm = true;
      this.projectNameTextBox.TextChanged += new System.EventHandler(this.OnRequiredStringTextBoxTextChanged);
      // 
      // doneButton
      // 
      resources.ApplyResources(this.doneButton, "doneButton");
      this.doneButton.Name = "doneButton";
      this.doneButton.UseVisualStyleBackColor = true;
      this.doneButton.Click += new System.EventHandler(this.OnDoneButtonClick);
      // 
      // cancelButton
      // 
      resources.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // companyTextBox
      // 
      resources.ApplyResources(this.companyTextBox, "companyTextBox");
      this.companyTextBox.EnableOnForm = true;
      this.companyTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
      this.companyTextBox.Name = "companyTextBox";
      this.companyTextBox.Type = TeamMateVSTO.Model.DataType.Text;
      this.companyTextBox.VisibleOnForm = true;
      this.companyTextBox.TextChanged += new System.EventHandler(this.OnRequiredStringTextBoxTextChanged);
      // 
      // yearEndPicker
      // 
      resources.ApplyResources(this.yearEndPicker, "yearEndPicker");
      this.yearEndPicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("yearEndPicker.Calendar")));
      this.yearEndPicker.Culture = new System.Globalization.CultureInfo("");
      this.yearEndPicker.CustomFormat = "";
      this.yearEndPicker.EnableOnForm = true;
      this.yearEndPicker.Name = "yearEndPicker";
      this.yearEndPicker.SelectedWildCard = 0;
      this.yearEndPicker.Value = new System.DateTime(((long)(0)));
      this.yearEndPicker.VisibleOnForm = true;
      // 
      // ProjectDetailsForm
      // 
      this.AcceptButton = this.doneButton;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.Controls.Add(this.yearEndPicker);
      this.Controls.Add(this.doneButton);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.preparerNameTextBox);
      this.Controls.Add(this.projectNameTextBox);
      this.Controls.Add(this.companyTextBox);
      this.Controls.Add(this.preparerNameLabel);
      this.Controls.Add(this.engagementYearEndLabel);
      this.Controls.Add(this.companyLabel);
      this.Controls.Add(this.projectNameLabel);
      this.Name = "ProjectDetailsForm";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label projectNameLabel;
    private System.Windows.Forms.Label companyLabel;
    private System.Windows.Forms.Label engagementYearEndLabel;
    private System.Windows.Forms.Label preparerNameLabel;
    private Controls.OwnTextBox projectNameTextBox;
    private Controls.OwnTextBox companyTextBox;
    private Controls.OwnTextBox preparerNameTextBox;
    private System.Windows.Forms.Button doneButton;
    private System.Windows.Forms.Button cancelButton;
    private Controls.OwnDatePicker yearEndPicker;
  }
}
