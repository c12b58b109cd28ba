/*
 * Shows a click-through tutorial made of image files found in a culture-specific folder, ordered
 * by a number taken from each file path. OnInit collects the files into the sorted images list and
 * attaches the mouse handlers, and Load shows the first slide. Clicks on fixed regions of the
 * picture, the arrow keys and four transparent focusable panels then move currentIndex and call
 * LoadImage. LoadImage swaps the picture, reads a link from the image metadata into url, and
 * sizes, places and describes the panels from the per-slide dictionaries. Closing the form can
 * record that the tutorial should not be shown again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common {
	public partial class DemoTutorialForm : BaseForm
	{
		/// <summary>
		/// Slides keyed by the number parsed from each path. Keys sort ascending to give the slide
		/// order, and currentIndex counts positions in that order, not key values.
		/// </summary>
		private SortedList<int, string> images;
		/// <summary>
		/// Every navigation path keeps this between 0 and images.Count - 1 before it calls
		/// LoadImage.
		/// </summary>
		private int currentIndex = 0;
		/// <summary>
		/// Empty when the shown image has no link, which turns off the link region, the link panel
		/// and the hand cursor over that region.
		/// </summary>
		private string url;

        /// <summary>
        /// Keyed 0, 1, 2… without gaps. Each list needs four entries in the order descripcion1,
        /// descripcion2, descripcion3, urlPanel, and a width of 0 hides that panel.
        /// </summary>
        protected readonly Dictionary<int, List<System.Drawing.Size>> dicSizeButtons;

        protected readonly Dictionary<int, List<System.Drawing.Point>> dicLocationButtons;

        protected readonly Dictionary<int, List<string>> dicAccNames;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox;
		private TeamMateVSTO.Controls.SelectablePanel descripcion1Panel;
		private TeamMateVSTO.Controls.SelectablePanel descripcion2Panel;
		private TeamMateVSTO.Controls.SelectablePanel descripcion3Panel;
		private TeamMateVSTO.Controls.SelectablePanel urlPanel;

		protected override bool OnInit()
		{
            // Used both to build the folder path and as the search pattern handed to
            // Directory.GetFiles.
            var customization = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22976);

            TeamMateVSTO.Model.Utils.GetCultureInfo(model_.Settings.UICulture);

            string path = TeamMateVSTO.Model.Utils.GetCulturePath(model_.Settings.UICulture, customization);

            var files_with_customization = new List<string>();

            if (Directory.Exists(path))
            {
                files_with_customization = Directory.GetFiles(path, customization).ToList();
            }

            // A missing folder also ends here, and returning false leaves the form with no slides.
            if (files_with_customization == null || !files_with_customization.Any())
                return false;

            // Matched against the full path. Only the last match is used, which is the one nearest
            // the file name.
            var regex = new Regex(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22980));

            foreach (var file in files_with_customization)
            {
                var matches = regex.Matches(file);

                // The match is parsed as a number and cast to int, which truncates toward zero, so
                // "3.7" becomes key 3. Files with no match are skipped, and SortedList.Add throws
                // if two files give the same key.
                if (matches != null && matches.Count > 0)
                    this.images.Add((int)Utils.ToDouble(matches[matches.Count - 1].Value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null), file);
            }

            this.currentIndex = 0;

            this.url = string.Empty;

            // These handlers are attached only after setup has found slides, not in
            // InitializeComponent.
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox__MouseMove);
            this.pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox__MouseClick);

            return true;
		}

		private StateMouse GetState(int X, int Y)
		{
            // Hit regions are in picture pixels. For a 1200×800 picture: close is x 1075–1199, y
            // 0–124; previous is x 0–299, y 675–799; next is x 900–1199; the link region is x
            // 230–889 on the same bottom strip.
            System.Drawing.Rectangle close = new Rectangle(pictureBox.Width - 125, 0, 125, 125);
            System.Drawing.Rectangle previous = new Rectangle(0, pictureBox.Height - 125, 300, 125);
            System.Drawing.Rectangle next = new Rectangle(pictureBox.Width - 300, pictureBox.Height - 125, 300, 125);
            System.Drawing.Rectangle take_to_url = new Rectangle(pictureBox.Width - 970, pictureBox.Height - 125, 660, 125);

            // Checks run in this order, so close wins where regions overlap, and next wins over
            // the link region on narrow pictures.
            if (close.Contains(X, Y)) return StateMouse.TopRight;
            if (previous.Contains(X, Y)) return StateMouse.BottomLeft;
            if (next.Contains(X, Y)) return StateMouse.BottomRight;
            if (take_to_url.Contains(X, Y)) return StateMouse.BottomCenter;

            return StateMouse.NoState;
		}

		private void pictureBox__MouseClick(object sender, MouseEventArgs e)
		{
			StateMouse state = GetState(e.X, e.Y);

			if (state == StateMouse.TopRight)
			{
				Close();
				return;
			}

			// On the first slide a click on the previous region does nothing.
			if (currentIndex != 0 && state == StateMouse.BottomLeft)
			{
				currentIndex--;
				LoadImage(currentIndex);
			}

			if (state == StateMouse.BottomRight)
			{
				if (currentIndex != images.Count() - 1)
				{
					currentIndex++;
					LoadImage(currentIndex);
				}
				else
				{
					// On the last slide next closes the form, which also runs the FormClosing
					// prompt.
					Close();
					return;
				}
			}

			if (!String.IsNullOrEmpty(url) && state == StateMouse.BottomCenter)
				System.Diagnostics.Process.Start(url);
		}

		private void pictureBox__MouseMove(object sender, MouseEventArgs e)
		{
			StateMouse state = GetState(e.X, e.Y);

			// The hand cursor shows only where a click would act. Next always gets it, because on
			// the last slide it closes the form.
			if (state == StateMouse.BottomLeft && currentIndex == 0)
				Cursor.Current = Cursors.Arrow;
			else if (state == StateMouse.BottomCenter && String.IsNullOrEmpty(url))
				Cursor.Current = Cursors.Arrow;
			else if (state == StateMouse.NoState)
				Cursor.Current = Cursors.Arrow;
			else
				Cursor.Current = Cursors.Hand;
		}

		private void DemoTutorialForm_Load(object sender, EventArgs e)
		{
			// OnInit has reset currentIndex to 0, so the first sorted slide is shown.
			LoadImage(currentIndex);
		}

		private void LoadImage(int idx)
		{
            Image image;
            ASCIIEncoding encode;
            int key;
            KeyValuePair<int, string> node;
            PropertyItem[] properties;
            int i, count;
            PropertyItem item;

            // ElementAt picks by sorted position, so gaps in the file numbers do not matter.
            node = images.ElementAt(idx);

            image = System.Drawing.Image.FromFile(node.Value);

            properties = image.PropertyItems;

            // Read Url from image
            encode = new System.Text.ASCIIEncoding();

            // Cleared first so that a slide without the property does not keep the previous
            // slide's link.
            this.url = string.Empty;

            count = properties.Length;
            // Search for the desired properties.
            for (i = 0; i < count; i++)
            {
                item = properties[i];
                // The first property with Id 270 is used. Its raw bytes are decoded as ASCII into
                // url.
                if (item.Id == 270)
                {
                    this.url = encode.GetString(item.Value);
                    break;
                }
            }

            this.pictureBox.Image = image;
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            // The form takes the picture's size, so the fixed hit regions line up with the image
            // edges.
            this.Size = image.Size;

            // Clamping lets later slides reuse the last entry. With three size entries, slide 5
            // uses key 2.
            key = Math.Min(dicSizeButtons.Count - 1, idx);
            this.descripcion1Panel.Size = dicSizeButtons[key][0];
            this.descripcion2Panel.Size = dicSizeButtons[key][1];
            this.descripcion3Panel.Size = dicSizeButtons[key][2];

            this.urlPanel.Size = dicSizeButtons[key][3];

            this.descripcion1Panel.Visible = dicSizeButtons[key][0].Width > 0;
            this.descripcion2Panel.Visible = dicSizeButtons[key][1].Width > 0;
            this.descripcion3Panel.Visible = dicSizeButtons[key][2].Width > 0;

            this.urlPanel.Visible = dicSizeButtons[key][3].Width > 0;

            key = Math.Min(dicLocationButtons.Count - 1, idx);
            this.descripcion1Panel.Location = dicLocationButtons[key][0];
            this.descripcion2Panel.Location = dicLocationButtons[key][1];
            this.descripcion3Panel.Location = dicLocationButtons[key][2];

            this.urlPanel.Location = dicLocationButtons[key][3];

            key = Math.Min(dicAccNames.Count - 1, idx);
            this.descripcion1Panel.AccessibleDescription = dicAccNames[key][0];
            this.descripcion2Panel.AccessibleDescription = dicAccNames[key][1];
            this.descripcion3Panel.AccessibleDescription = dicAccNames[key][2];

            this.urlPanel.AccessibleDescription = dicAccNames[key][3];
		}

        private void DemoTutorialForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only while HideTutorial is 0. Answering No stores 1 and saves it, and every
            // close path goes through here.
            if (BaseForm.model_.Settings.HideTutorial == 0)
            {
                if (ViewsHelper.ShowMessage(MessagesRes.DemoTutorialFrom_ShowAgain, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    BaseForm.model_.Settings.HideTutorial = 1;
                    BaseForm.model_.SaveSettings();
                }
            }
        }


        private void DemoTutorialForm_KeyDown(object sender, KeyEventArgs e)
        {
		    switch (e.KeyCode)
		    {
                case Keys.Left:
                    if (currentIndex != 0)
                    {
                        currentIndex -= 1;
                        this.LoadImage(this.currentIndex);
                    }

                    break;
                case Keys.Right:
                    if (currentIndex != images.Count() - 1)
                    {
                        currentIndex += 1;
                        this.LoadImage(this.currentIndex);
                    }
                    else
                    {
                        // Right on the last slide closes the form, as the next region does.
                        e.Handled = true;
                        Close();
                    }

                    break;
                default:
                    break;
		    }
        }

        private void selectablePanel1_Click(object sender, EventArgs e)
		{
			SelectablePanel panel = (SelectablePanel)sender;

			// Actions follow each panel's Tag, not its name: descripcion1Panel goes back,
			// descripcion3Panel goes forward, urlPanel closes and descripcion2Panel opens the
			// link.
			if ((string)panel.Tag == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1028))
			{
				if (currentIndex != 0)
				{
					currentIndex--;
					this.LoadImage(currentIndex);
				}
			}
			else if ((string)panel.Tag == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1036))
			{
				if (currentIndex != images.Count() - 1)
				{
					currentIndex++;
					this.LoadImage(currentIndex);
				}
				else
					Close();
			}
			else if ((string)panel.Tag == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20608))
			{
				Close();
			}
			else if ((string)panel.Tag == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20528))
			{
				if (!String.IsNullOrEmpty(url))
					System.Diagnostics.Process.Start(url);
			}
		}

		private void selectablePanel2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Space:
                    // Enter and Space run the same action as a click. The click handler reads only
                    // sender.
                    selectablePanel1_Click(sender, e);
                    break;
                default:
                    break;
            }
		}

		private void DemoTutorialForm_Activated(object sender, EventArgs e)
		{
			// Repaints the form and its transparent panels each time it is activated.
			this.Refresh();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemoTutorialForm));
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.descripcion1Panel = new Controls.SelectablePanel();
            this.descripcion2Panel = new Controls.SelectablePanel();
            this.descripcion3Panel = new Controls.SelectablePanel();
            this.urlPanel = new Controls.SelectablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            resources.ApplyResources(this.pictureBox, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22984));
            this.pictureBox.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22984);
            this.pictureBox.TabStop = false;
            // 
            // descripcion1Panel
            // 
            resources.ApplyResources(this.descripcion1Panel, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22988));
            this.descripcion1Panel.BackColor = System.Drawing.Color.Transparent;
            this.descripcion1Panel.IsTransparent = true;
            this.descripcion1Panel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22988);
            this.descripcion1Panel.TabStop = true;
            this.descripcion1Panel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1028);
            this.descripcion1Panel.Click += new System.EventHandler(this.selectablePanel1_Click);
            this.descripcion1Panel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.selectablePanel2_PreviewKeyDown);
            // 
            // descripcion2Panel
            // 
            resources.ApplyResources(this.descripcion2Panel, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22992));
            this.descripcion2Panel.BackColor = System.Drawing.Color.Transparent;
            this.descripcion2Panel.IsTransparent = true;
            this.descripcion2Panel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22992);
            this.descripcion2Panel.TabStop = true;
            this.descripcion2Panel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20528);
            this.descripcion2Panel.Click += new System.EventHandler(this.selectablePanel1_Click);
            this.descripcion2Panel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.selectablePanel2_PreviewKeyDown);
            // 
            // descripcion3Panel
            // 
            resources.ApplyResources(this.descripcion3Panel, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22996));
            this.descripcion3Panel.BackColor = System.Drawing.Color.Transparent;
            this.descripcion3Panel.IsTransparent = true;
            this.descripcion3Panel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22996);
            this.descripcion3Panel.TabStop = true;
            this.descripcion3Panel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1036);
            this.descripcion3Panel.Click += new System.EventHandler(this.selectablePanel1_Click);
            this.descripcion3Panel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.selectablePanel2_PreviewKeyDown);
            // 
            // urlPanel
            // 
            resources.ApplyResources(this.urlPanel, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(23000));
            this.urlPanel.BackColor = System.Drawing.Color.Transparent;
            this.urlPanel.IsTransparent = true;
            this.urlPanel.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(23000);
            this.urlPanel.TabStop = true;
            this.urlPanel.Tag = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20608);
            this.urlPanel.Click += new System.EventHandler(this.selectablePanel1_Click);
            this.urlPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.selectablePanel2_PreviewKeyDown);
            // 
            // DemoTutorialForm
            // 
            resources.ApplyResources(this, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(120));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.urlPanel);
            this.Controls.Add(this.descripcion1Panel);
            this.Controls.Add(this.descripcion2Panel);
            this.Controls.Add(this.descripcion3Panel);
            this.Controls.Add(this.pictureBox);
            this.DoubleBuffered = true;
            this.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(23004);
            this.Activated += new System.EventHandler(this.DemoTutorialForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DemoTutorialForm_FormClosing);
            this.Load += new System.EventHandler(this.DemoTutorialForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DemoTutorialForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
