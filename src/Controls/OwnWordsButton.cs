/*
 * A button that holds a list of comment strings, edited in a modal dialog when clicked, and shows
 * by its caption and background color whether any comments are defined. Clicking, Clear,
 * deserialization, the caption setters and enable or visibility changes all end in SetBackColor,
 * which picks the color and caption and then raises CustomValidation. When the background is set
 * and the shared model's ShowValidation setting is on, the enclosing form's error providers are
 * reset, and a required-value error is shown if the button is enabled and colored invalid. The
 * list round-trips as XML text through Seriazable and Deseriazable, and InitButton hands the model
 * to the dialog and loads the localized captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls
{
	[ComVisible(false)]
	public class OwnWordsButton : OwnButton, ISerializableButton, IOwnControlTest
	{
		private AddInModel model;
		private bool enableOnForm;
		private bool visibleOnForm;
		private readonly TestControl testControl = new TestControl();
		/// <summary>
		/// Dialog that owns the comment list; Comments, Clear and serialization all read or replace
		/// its list directly.
		/// </summary>
		private readonly DefineSpecificCommentsForm defineForm;
		private string captionDefine;
		private string captionDefined;
		private BaseForm parentForm;
		/// <summary>
		/// AccessibleName as first seen, so the required prefix is never added twice.
		/// </summary>
		private string oldText;
		private bool initTooltip;

		[DefaultValue(OwnControlTestVisible.True), TypeConverter(typeof(Enum)), Browsable(true)]
		public OwnControlTestVisible TestVisibleCaption {
			get { return testControl.TestVisible; }
			set { testControl.TestVisible = value; }
		}

		public bool EnableOnForm {
			get { return enableOnForm; }
			set { enableOnForm = value; }
		}

		public bool VisibleOnForm {
			get { return visibleOnForm; }
			set { visibleOnForm = value; }
		}

		[Browsable(true), DefaultValue(OwnControlTestType.Normal), TypeConverter(typeof(Enum))]
		public OwnControlTestType TestTypeControl {
			get { return testControl.TestTypeControl; }
			set { testControl.TestTypeControl = value; }
		}

		public void SetValue(string text_)
		{
			Deseriazable(text_);
		}

		public void InitButton(AddInModel model)
		{
			this.model = model;
			defineForm.Init(this.model, false, true, null);
			MessagesRes.Culture = Utils.GetCultureInfo(this.model.Settings.UICulture);
			// Each caption setter below calls SetBackColor, which replaces this text with
			// CaptionDefine or CaptionDefined.
			this.Text = MessagesRes.SM_Define_dates;
			CaptionDefine = MessagesRes.SM_Define_comments;
			CaptionDefined = MessagesRes.SM_Comments_defined;
			// Snapshots of the state at initialization; nothing here updates them later.
			EnableOnForm = this.Enabled;
			VisibleOnForm = this.Visible;
			FlatStyle = FlatStyle.Standard;
		}

		public void Clear()
		{
			defineForm.Comments.Clear();
			defineForm.UpdateComments();
			SetBackColor();
		}

		public event EventHandler Clicked;

		public BaseForm ParentForm
		{
			// Walks up the parent chain to the nearest Form and caches it; if that Form is not a
			// BaseForm, null is returned and the walk repeats on the next call.
			get {
				if (this.parentForm != null) {
					return this.parentForm;
				}

				Control current = this;
				while (current != null) {
					if (current is Form) {
						this.parentForm = current as BaseForm;
						return this.parentForm;
					}

					current = current.Parent;
				}

				return null;
			}
		}

		public override Color BackColor
		{
			get { return base.BackColor; }
			set {
				base.BackColor = value;
				if (ParentForm == null) {
					return;
				}

				if (BaseForm.model_ == null) {
					return;
				}

				if (BaseForm.model_.Settings.ShowValidation) {
					ParentForm.ErrorProviderExc.SetError(this, null);
					ParentForm.ErrorProviderReq.SetError(this, null);
					// Only an enabled button colored invalid gets the required error; both
					// providers were cleared first so an old message cannot linger.
					if (this.Enabled & (BackColor == OwnColors.InvalidValue)) {
						ParentForm.ErrorProviderReq.SetError(this, MessagesRes.OwnTextBox_Required);
					}
				}

				UpdateAccessibleName();
			}
		}

		public string CaptionDefine
		{
			get { return captionDefine; }
			set {
				captionDefine = value;
				SetBackColor();
			}
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
		}

		private void UpdateAccessibleName()
		{
			if (ParentForm == null) {
				return;
			}

			if (!this.initTooltip) {
				this.initTooltip = true;
				// Captured once, on the first call that finds a parent form.
				this.oldText = AccessibleName;
			}

			if (this.Enabled & (BackColor == OwnColors.InvalidValue)) {
				// For example, an original name "Comments" becomes the required message, a period,
				// then "Comments"; otherwise the original name is restored.
				AccessibleName = string.Format("{1}. {0}", this.oldText, MessagesRes.OwnTextBox_Required);
			} else {
				AccessibleName = string.Format("{0}", this.oldText);
			}
		}

		public System.Collections.Generic.List<string> Comments
		{
			get { return defineForm.Comments; }
		}

		public string CaptionDefined
		{
			get { return captionDefined; }
			set {
				captionDefined = value;
				SetBackColor();
			}
		}

		public string Seriazable()
		{
			string text = string.Empty;
			System.IO.StringWriter w = new System.IO.StringWriter();
			try {
				// XmlSerializer for List<string>, so the text is an XML array of string elements.
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(defineForm.Comments.GetType());
				serializer.Serialize(w, defineForm.Comments);
				text = w.ToString();
			} finally {
				if (w != null) {
					((IDisposable)w).Dispose();
				}
			}
			return text;
		}

		public void Deseriazable(string str)
		{
			// Any failure, such as malformed XML, is swallowed and leaves the current list
			// unchanged.
			try {
				System.Collections.Generic.List<string> comments = new System.Collections.Generic.List<string>();
				using (new System.IO.StringWriter()) {
					System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(defineForm.Comments.GetType());
					System.IO.TextReader r = new System.IO.StringReader(str);
					comments = (System.Collections.Generic.List<string>)serializer.Deserialize(r);
					defineForm.Comments = comments;
					defineForm.UpdateComments();
					SetBackColor();
				}
			} catch {
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			SetBackColor();
			base.OnVisibleChanged(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			SetBackColor();
			base.OnEnabledChanged(e);
		}

		protected override void OnClick(EventArgs e)
		{
			// A copy taken before the dialog opens, so that Cancel can restore the list the user
			// edited in place.
			System.Collections.Generic.List<string> comments = Utils.Clone<System.Collections.Generic.List<string>>(this.defineForm.Comments);
			if (defineForm.ShowDialog() == DialogResult.Cancel) {
				defineForm.Comments = comments;
				defineForm.UpdateComments();
			}

			SetBackColor();
			base.OnClick(e);
			// Raised after the dialog closes and the color is refreshed, whether the dialog was
			// confirmed or cancelled.
			if (Clicked != null) {
				Clicked(this, EventArgs.Empty);
			}
		}

		protected override void InitLayout()
		{
			base.InitLayout();
		}

		public event EventHandler CustomValidation;

		private void SetBackColor()
		{
			// A non-empty list gives the valid color and CaptionDefined, and an empty one gives
			// the invalid color and CaptionDefine; a disabled button is always white.
			if (defineForm.Comments.Count != 0) {
				base.CustomBackColor = this.Enabled ? OwnColors.ValidValue : OwnColors.White;
				this.Text = CaptionDefined;
			} else {
				base.CustomBackColor = this.Enabled ? OwnColors.InvalidValue : OwnColors.White;
				this.Text = CaptionDefine;
			}

			if (CustomValidation != null) {
				CustomValidation(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Explicit interface member that forwards to Control.Update to repaint the button.
		/// </summary>
		void ISerializableButton.Update()
		{
			this.Update();
		}
	}
}
