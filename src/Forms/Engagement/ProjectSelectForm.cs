/*
 * Lets the user edit the engagement list and choose the active engagement in a dialog that works
 * on copies. OnInit copies the model's engagements and active engagement into the form's fields.
 * The button handlers change only those copies, rebuild the list view and refresh the read-only
 * active-name box. The model's list is replaced only in OnOkButtonClick, which also stores the
 * active engagement as an index and saves settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
namespace TeamMateVSTO.Forms.Engagement
{
	public partial class ProjectSelectForm : BaseForm
	{
		/// <summary>
		/// Working copy of the model's engagements that the handlers edit, written back to the
		/// model only on OK.
		/// </summary>
		readonly List<IEngagementData> mEngagementsListCopy;
		/// <summary>
		/// Active engagement in the working state. It may be null, or may point to an engagement
		/// already removed from the working list.
		/// </summary>
		IEngagementData mActiveEngagementCopy;
		private IContainer components;
		private Button mCancelButton;
		private Button mSelectButton;
		private Label label1;
		private Label label2;
		private OwnTextBox activeEngamentNameTextBox;
		private Button mAddButton;
		private Button mModifyButton;
		private Button mDeleteButton;
		private ListView mEngagementsListView;
		private ColumnHeader engagementNameColumnHeader;
		private ColumnHeader companyNameColumnHeader;
		private Button deselectEagementButton;
		private Button mOkButton;

		protected override bool OnInit()
		{
			try
			{
				// Clearing first makes the working list match the model's current list instead of
				// adding to an earlier copy.
				mEngagementsListCopy.Clear();
				mEngagementsListCopy.AddRange(model_.Engagements);
				mActiveEngagementCopy = model_.ActiveEngagement;
				InitListView(mActiveEngagementCopy);
				UpdateActivaEngagement();
				return true;
			}
			catch (Exception exception)
			{
				EventLogHelper.LogException(exception, model_.ExcelApplication.ActiveWorkbook.Title, null);
				return false;
			}
			finally
			{
				EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.Another, true);
			}
		}

		void UpdateActivaEngagement()
		{
			// Membership is checked because Remove can delete the active engagement without
			// resetting this field. In that case the box shows empty.
			activeEngamentNameTextBox.Text = mEngagementsListCopy.Contains(mActiveEngagementCopy) ? mActiveEngagementCopy.Name : string.Empty;
		}

		void InitListView(IEngagementData selectedData)
		{
			mEngagementsListView.Items.Clear();
			foreach (IEngagementData engagement in mEngagementsListCopy)
			{
				ListViewItem item = mEngagementsListView.Items.Add(engagement.Name);
				item.SubItems.Add(engagement.CompanyName);
				item.Tag = engagement;
				// This is a reference comparison, so only that exact instance is selected. After
				// Modify, the new copy passed in is the row that gets highlighted.
				if ((object) selectedData == engagement) item.Selected = true;
			}
			if (mEngagementsListView.Items.Count == 0) return;
			// Falls back to the first row so Modify and Delete, which act only when exactly one
			// row is selected, still have a target. For example, after Remove passes null, row 0
			// is selected.
			if (mEngagementsListView.SelectedItems.Count == 0) mEngagementsListView.Items[0].Selected = true;
		}

		void OnAddButtonClick(object sender, EventArgs e)
		{
			var form = new ProjectDetailsForm();
			form.EngagemendData = null;
			form.Init(model_, true, true, null);
			if (form.ShowDialog() == DialogResult.OK)
			{
				mEngagementsListCopy.Add(form.EngagemendData);
				mActiveEngagementCopy = form.EngagemendData;
				InitListView(form.EngagemendData);
				UpdateActivaEngagement();
			}
		}

		void OnModifyButtonClick(object sender, EventArgs e)
		{
			if (mEngagementsListView.SelectedItems.Count != 1) return;
			var form = new ProjectDetailsForm();
			var engagement = mEngagementsListView.SelectedItems[0].Tag as EngagementData;
			form.EngagemendData = new EngagementData(engagement);
			form.Init(model_, true, true, null);
			if (form.ShowDialog() == DialogResult.OK)
			{
				// The edit is made in a copy, which takes the shared object's place in the working
				// list (and as the active one), so Cancel still leaves the model's object as it was.
				mEngagementsListCopy[mEngagementsListCopy.IndexOf(engagement)] = form.EngagemendData;
				// Moves the active reference to the replacement object. Without this, the Contains
				// check would fail and the active name would show empty.
				if (mActiveEngagementCopy == engagement) mActiveEngagementCopy = form.EngagemendData;
				InitListView(form.EngagemendData);
				UpdateActivaEngagement();
			}
		}

		void OnRemoveButtonClick(object sender, EventArgs e)
		{
			if (mEngagementsListView.SelectedItems.Count != 1) return;
			mEngagementsListCopy.Remove(mEngagementsListView.SelectedItems[0].Tag as EngagementData);
			InitListView(null);
			UpdateActivaEngagement();
		}

		void OnSelectEngagementButtonClick(object sender, EventArgs e)
		{
			// With no single row selected, this clears the active engagement rather than keeping
			// the old one.
			mActiveEngagementCopy = mEngagementsListView.SelectedItems.Count == 1 ? (IEngagementData)mEngagementsListView.SelectedItems[0].Tag : null;
			UpdateActivaEngagement();
		}

		void OnDeselectEngagementButtonClick(object sender, EventArgs e)
		{
			mActiveEngagementCopy = null;
			UpdateActivaEngagement();
		}

		void OnOkButtonClick(object sender, EventArgs e)
		{
			model_.Engagements.Clear();
			model_.Engagements.AddRange(mEngagementsListCopy);
			// IndexOf returns -1 when the active engagement is null or was removed, so the model
			// receives -1 in those cases.
			model_.ActiveEngagementIndex = mEngagementsListCopy.IndexOf(mActiveEngagementCopy);
			model_.SaveSettings();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSelectForm));
			mCancelButton = new System.Windows.Forms.Button();
			mSelectButton = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();
			activeEngamentNameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
			label2 = new System.Windows.Forms.Label();
			mAddButton = new System.Windows.Forms.Button();
			mModifyButton = new System.Windows.Forms.Button();
			mDeleteButton = new System.Windows.Forms.Button();
			mEngagementsListView = new System.Windows.Forms.ListView();
			engagementNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			companyNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			deselectEagementButton = new System.Windows.Forms.Button();
			mOkButton = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// mCancelButton
			// 
			resources.ApplyResources(mCancelButton, "mCancelButton");
			mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			mCancelButton.Name = "mCancelButton";
			mCancelButton.UseVisualStyleBackColor = true;
			// 
			// mSelectButton
			// 
			resources.ApplyResources(mSelectButton, "mSelectButton");
			mSelectButton.Name = "mSelectButton";
			mSelectButton.UseVisualStyleBackColor = true;
			mSelectButton.Click += OnSelectEngagementButtonClick;
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// activeEngamentNameTextBox
			// 
			resources.ApplyResources(activeEngamentNameTextBox, "activeEngamentNameTextBox");
			activeEngamentNameTextBox.EnableOnForm = true;
			activeEngamentNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
			activeEngamentNameTextBox.Name = "activeEngamentNameTextBox";
			activeEngamentNameTextBox.ReadOnly = true;
			activeEngamentNameTextBox.TabStop = false;
			activeEngamentNameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
			activeEngamentNameTextBox.VisibleOnForm = true;
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// mAddButton
			// 
			resources.ApplyResources(mAddButton, "mAddButton");
			mAddButton.Name = "mAddButton";
			mAddButton.UseVisualStyleBackColor = true;
			mAddButton.Click += OnAddButtonClick;
			// 
			// mModifyButton
			// 
			resources.ApplyResources(mModifyButton, "mModifyButton");
			mModifyButton.Name = "mModifyButton";
			mModifyButton.UseVisualStyleBackColor = true;
			mModifyButton.Click += OnModifyButtonClick;
			// 
			// mDeleteButton
			// 
			resources.ApplyResources(mDeleteButton, "mDeleteButton");
			mDeleteButton.Name = "mDeleteButton";
			mDeleteButton.UseVisualStyleBackColor = true;
			mDeleteButton.Click += OnRemoveButtonClick;
			// 
			// mEngagementsListView
			// 
			resources.ApplyResources(mEngagementsListView, "mEngagementsListView");
			mEngagementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{engagementNameColumnHeader, companyNameColumnHeader});
			mEngagementsListView.FullRowSelect = true;
			mEngagementsListView.HideSelection = false;
			mEngagementsListView.MultiSelect = false;
			mEngagementsListView.Name = "mEngagementsListView";
			mEngagementsListView.UseCompatibleStateImageBehavior = false;
			mEngagementsListView.View = System.Windows.Forms.View.Details;
			// 
			// engagementNameColumnHeader
			// 
			resources.ApplyResources(engagementNameColumnHeader, "engagementNameColumnHeader");
			// 
			// companyNameColumnHeader
			// 
			resources.ApplyResources(companyNameColumnHeader, "companyNameColumnHeader");
			// 
			// deselectEagementButton
			// 
			resources.ApplyResources(deselectEagementButton, "deselectEagementButton");
			deselectEagementButton.Name = "deselectEagementButton";
			deselectEagementButton.UseVisualStyleBackColor = true;
			deselectEagementButton.Click += OnDeselectEngagementButtonClick;
			// 
			// mOkButton
			// 
			resources.ApplyResources(mOkButton, "mOkButton");
			mOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			mOkButton.Name = "mOkButton";
			mOkButton.UseVisualStyleBackColor = true;
			mOkButton.Click += OnOkButtonClick;
			// 
			// ProjectSelectForm
			// 
			resources.ApplyResources(this, "$this");
			AcceptButton = mSelectButton;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = mCancelButton;
			Controls.Add(mEngagementsListView);
			Controls.Add(mDeleteButton);
			Controls.Add(mModifyButton);
			Controls.Add(mAddButton);
			Controls.Add(activeEngamentNameTextBox);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(mCancelButton);
			Controls.Add(mOkButton);
			Controls.Add(deselectEagementButton);
			Controls.Add(mSelectButton);
			Name = "ProjectSelectForm";
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
