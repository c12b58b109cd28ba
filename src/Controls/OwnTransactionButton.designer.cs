using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Controls
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class OwnTransactionButton : OwnButton, TeamMateVSTO.Model.ISerializableButton, IOwnControlTest
	{
        #region Поля
        private AddInModel model_;
        private CustomTestItem test_;
        private CModule module_;
        private Forms.CustomModules.TestLibrary.TransactionScoringSerialize items_ = new Forms.CustomModules.TestLibrary.TransactionScoringSerialize();
        private bool enableOnForm;
        private bool visibleOnForm;
        private readonly TestControl testControl = new TestControl();

        public bool EnableOnForm
        {
            get
            {
                return enableOnForm;
            }
            set
            {
                enableOnForm=value;
            }
        }

        public bool VisibleOnForm
        {
            get
            {
                return visibleOnForm;
            }
            set
            {
                visibleOnForm=value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(OwnControlTestVisible.True)]
        [System.ComponentModel.TypeConverter(typeof(Enum))]
        public OwnControlTestVisible TestVisibleCaption
        {
            get
            {
                return testControl.TestVisible;
            }
            set
            {
                testControl.TestVisible=value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(OwnControlTestType.Normal)]
        [System.ComponentModel.TypeConverter(typeof(Enum))]
        public OwnControlTestType TestTypeControl
        {
            get
            {
                return testControl.TestTypeControl;
            }
            set
            {
                testControl.TestTypeControl=value;
            }
        }

        #endregion

        #region Методы

        public void InitButton(
            AddInModel model)
        {
            model_=model;
            MessagesRes.Culture=Utils.GetCultureInfo(model_.Settings.UICulture);
            this.Text=MessagesRes.TransactionScoringTest_Button_Text;
            EnableOnForm=this.Enabled;
            this.VisibleOnForm=this.Visible;
            this.FlatStyle=FlatStyle.System;
        }

        public void InitButton(CModule module_, CustomTestItem test_)
        {
            this.module_=module_;
            this.test_=test_;
        }

        public void Clear()
        {
            items_=new Forms.CustomModules.TestLibrary.TransactionScoringSerialize();
        }

        public event EventHandler Clicked;

        public Forms.CustomModules.TestLibrary.TransactionScoringSerialize TSItems
        {
            get
            {
                return items_;
            }
        }
        
        public string Seriazable()
        {
            using (var sw = new System.IO.StringWriter())
            {
                var xs = new XmlSerializer(items_.GetType());
                xs.Serialize(sw, items_);
                return sw.ToString();
            }
        }

        public void SetValue(string text_)
        {
            Deseriazable(text_);
        }

        public void Deseriazable(string str)
        {
            try
            {
                var xsPrev = new System.Xml.Serialization.XmlSerializer(typeof (Forms.CustomModules.TestLibrary.TransactionScoringSerialize));
                using (var textreader = new System.IO.StringReader(str))
                {
                    items_=(Forms.CustomModules.TestLibrary.TransactionScoringSerialize)xsPrev.Deserialize(textreader);
                }
            }
            catch
            {
            }
        }

        protected override void OnClick(EventArgs e)
        {
            var frm_ = new Forms.CustomModules.TestLibrary.TransactionScoringForm();
            frm_.Load(module_.dataDiagram.GetNodesParentBranch(test_), items_);
            if (frm_.ShowDialog()==DialogResult.OK)
            {
                items_=frm_.fcsPrev;
            }
            if (Clicked!=null)
            {
                Clicked(this, null);
            }
        }

        void ISerializableButton.Update()
        {
            this.Update();
        }
        #endregion
    }

}
