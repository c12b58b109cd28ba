using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.ImportWizard
{
    /// <summary>
    /// Sets the output order of the template's fields and which of them are output: the list shows
    /// the fields by orderNumber, a cleared check box skips the field, and OK renumbers the fields
    /// from their place in the list.
    /// </summary>
    public class ImportFieldOrderForm : BaseForm
    {
        private readonly ImportModel model;
        private List<Fields> fields;
        private CheckedListBox fieldListBox;
        private Button moveUpButton;
        private Button moveDownButton;
        private Button okButton;
        private Button cancelButton;

        public ImportFieldOrderForm(ImportModel model)
        {
            this.model = model;
            InitializeComponent();
        }

        protected override bool OnInit()
        {
            fields = model.FieldList.OrderBy(x => x.orderNumber).ToList();
            foreach (var field in fields)
                fieldListBox.Items.Add(field.Name, !field.skipField);
            return true;
        }

        private void MoveField(int step)
        {
            int index = fieldListBox.SelectedIndex;
            int target = index + step;
            if (index < 0 || target < 0 || target >= fields.Count)
                return;
            var field = fields[index];
            bool isChecked = fieldListBox.GetItemChecked(index);
            fields.RemoveAt(index);
            fields.Insert(target, field);
            fieldListBox.Items.RemoveAt(index);
            fieldListBox.Items.Insert(target, field.Name);
            fieldListBox.SetItemChecked(target, isChecked);
            fieldListBox.SelectedIndex = target;
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            MoveField(-1);
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            MoveField(1);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < fields.Count; i++)
            {
                fields[i].orderNumber = i;
                fields[i].skipField = !fieldListBox.GetItemChecked(i);
            }
            model.SetParsed(false);
        }

        private void InitializeComponent()
        {
            fieldListBox = new CheckedListBox();
            moveUpButton = new Button();
            moveDownButton = new Button();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();

            fieldListBox.Location = new Point(12, 12);
            fieldListBox.Size = new Size(260, 240);
            fieldListBox.CheckOnClick = true;
            fieldListBox.Name = "fieldListBox";

            moveUpButton.Location = new Point(284, 12);
            moveUpButton.Size = new Size(88, 25);
            moveUpButton.Text = "Move up";
            moveUpButton.Name = "moveUpButton";
            moveUpButton.Click += new EventHandler(moveUpButton_Click);

            moveDownButton.Location = new Point(284, 43);
            moveDownButton.Size = new Size(88, 25);
            moveDownButton.Text = "Move down";
            moveDownButton.Name = "moveDownButton";
            moveDownButton.Click += new EventHandler(moveDownButton_Click);

            okButton.Location = new Point(198, 264);
            okButton.Size = new Size(80, 25);
            okButton.Text = "OK";
            okButton.Name = "okButton";
            okButton.DialogResult = DialogResult.OK;
            okButton.Click += new EventHandler(okButton_Click);

            cancelButton.Location = new Point(292, 264);
            cancelButton.Size = new Size(80, 25);
            cancelButton.Text = "Cancel";
            cancelButton.Name = "cancelButton";
            cancelButton.DialogResult = DialogResult.Cancel;

            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(384, 301);
            Controls.Add(fieldListBox);
            Controls.Add(moveUpButton);
            Controls.Add(moveDownButton);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImportFieldOrderForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Field order";
            ResumeLayout(false);
        }
    }
}
