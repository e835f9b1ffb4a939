/*
 * Builds a fixed-size window holding an IntegralUI SplitContainer and an explanatory label.
 * InitializeComponent creates five command buttons in the splitter's tab strip, the arrow image
 * list and the event wiring, and then the constructor fills the label. Clicking either keyed
 * button collapses one panel, and a change of orientation swaps those two buttons' arrow images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using LidorSystems.IntegralUI;

namespace IntegralUI_WinForms_Samples
{
    /// <summary>
    /// This example shows how to use SplitContainer Buttons.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns imageList1, which is created with this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LidorSystems.IntegralUI.Containers.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private LidorSystems.IntegralUI.Controls.Label labelInfo;

        public Form1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is what creates labelInfo.
            CreateLabelContent();
        }

        private void CreateLabelContent()
        {
            string text = "<div style=\"font:Verdana,9,r\">";
            text += "<p>In this sample we are showing how to create cusatom ";
            text += "command buttons and place them in splitter of SplitContainer control.</p><br></br>";

            text += "<p>First button from the right, when clicked will collapse the first panel ";
            text += "and expand the second panel. The second button from the right when clicked will ";
            text += "do the oposite, it will collapse the first panel and expand the second panel.</p><br></br>";

            text += "<p>Other buttons are built-in buttons and they are used to change the ";
            text += "orientation of SplitContainer from horizontal to vertical and vice versa, ";
            text += "and also a button which always expand/collapse the second panel.</p>";
            text += "</div>";

            // Content takes the markup string, not plain Text.
            labelInfo.Content = text;

        }

        private void splitContainer1_TabStripButtonClicked(object sender, ObjectClickEventArgs e)
        {
            // Objects other than CommandButton are ignored.
            if (e.Object is LidorSystems.IntegralUI.Controls.CommandButton btn)
            {
                // The first three buttons have no Key, so they match no case here.
                switch (btn.Key)
                {
                    case "EXPAND_UP":

                        // This only sets collapsed to true, and nothing in this form clears it.
                        splitContainer1.Panel1Collapsed = true;

                        break;

                    case "EXPAND_DOWN":

                        splitContainer1.Panel2Collapsed = true;

                        break;


                }
            }
        }

        private void splitContainer1_OrientationChanged(object sender, EventArgs e)
        {
            // change collapse buttons accordingly
            switch (splitContainer1.Orientation)
            {
                case Orientation.Horizontal:
                    // Indices 3 and 4 are commandButton4 and commandButton5 by their AddRange
                    // order, so reordering the buttons breaks this. Horizontal uses the up and
                    // down arrows (images 0 and 1), and vertical uses left and right (2 and 3).
                    splitContainer1.TabStripButtons[3].ImageIndex = 0;
                    splitContainer1.TabStripButtons[4].ImageIndex = 1;
                    break;

                case Orientation.Vertical:
                    splitContainer1.TabStripButtons[3].ImageIndex = 2;
                    splitContainer1.TabStripButtons[4].ImageIndex = 3;

                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Property setup sits between BeginInit/SuspendLayout and EndInit/ResumeLayout, so layout
        /// runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            LidorSystems.IntegralUI.Controls.CommandButton commandButton1 = new LidorSystems.IntegralUI.Controls.CommandButton();
            LidorSystems.IntegralUI.Controls.CommandButton commandButton2 = new LidorSystems.IntegralUI.Controls.CommandButton();
            LidorSystems.IntegralUI.Controls.CommandButton commandButton3 = new LidorSystems.IntegralUI.Controls.CommandButton();
            LidorSystems.IntegralUI.Controls.CommandButton commandButton4 = new LidorSystems.IntegralUI.Controls.CommandButton();
            LidorSystems.IntegralUI.Controls.CommandButton commandButton5 = new LidorSystems.IntegralUI.Controls.CommandButton();
            LidorSystems.IntegralUI.Containers.Style.TabStripStyle tabStripStyle1 = new LidorSystems.IntegralUI.Containers.Style.TabStripStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle1 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
            LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle1 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
            this.splitContainer1 = new LidorSystems.IntegralUI.Containers.SplitContainer();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelInfo = new LidorSystems.IntegralUI.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.ButtonImageList = this.imageList1;
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Panel1.Name = "Panel1";
            this.splitContainer1.Panel1.Size = new System.Drawing.Size(444, 160);
            this.splitContainer1.Panel1.TabIndex = 0;
            this.splitContainer1.Panel1.Text = "Panel1";
            this.splitContainer1.Panel1.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("splitContainer1.Panel1.TextBounds")));
            this.splitContainer1.Panel1.TextSize = new System.Drawing.SizeF(39.00846F, 13.82519F);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Location = new System.Drawing.Point(3, 189);
            this.splitContainer1.Panel2.Name = "Panel2";
            this.splitContainer1.Panel2.Size = new System.Drawing.Size(444, 158);
            this.splitContainer1.Panel2.TabIndex = 1;
            this.splitContainer1.Panel2.Text = "Panel2";
            this.splitContainer1.Panel2.TextBounds = ((System.Drawing.RectangleF)(resources.GetObject("splitContainer1.Panel2.TextBounds")));
            this.splitContainer1.Panel2.TextSize = new System.Drawing.SizeF(39.00846F, 13.82519F);
            this.splitContainer1.SelectedPage = this.splitContainer1.Panel2;
            this.splitContainer1.Size = new System.Drawing.Size(450, 350);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 0;
            commandButton1.Bounds = new System.Drawing.Rectangle(346, 167, 18, 18);
            commandButton1.ButtonType = LidorSystems.IntegralUI.Controls.CommandButtonType.Empty;
            commandButton1.ContentSize = new System.Drawing.Size(14, 14);
            commandButton1.Size = new System.Drawing.Size(18, 18);
            commandButton2.Bounds = new System.Drawing.Rectangle(366, 167, 18, 18);
            commandButton2.ButtonType = LidorSystems.IntegralUI.Controls.CommandButtonType.Expand;
            commandButton2.ContentSize = new System.Drawing.Size(14, 14);
            commandButton2.Selected = true;
            commandButton2.Size = new System.Drawing.Size(18, 18);
            commandButton3.Bounds = new System.Drawing.Rectangle(386, 167, 18, 18);
            commandButton3.ButtonType = LidorSystems.IntegralUI.Controls.CommandButtonType.Maximize;
            commandButton3.ContentSize = new System.Drawing.Size(14, 14);
            commandButton3.Size = new System.Drawing.Size(18, 18);
            commandButton4.Bounds = new System.Drawing.Rectangle(406, 167, 18, 18);
            commandButton4.ContentSize = new System.Drawing.Size(14, 14);
            commandButton4.ImageIndex = 0;
            commandButton4.Key = "EXPAND_UP";
            commandButton4.Size = new System.Drawing.Size(18, 18);
            commandButton4.TagString = "1";
            commandButton5.Bounds = new System.Drawing.Rectangle(426, 167, 18, 18);
            commandButton5.ContentSize = new System.Drawing.Size(14, 14);
            commandButton5.ImageIndex = 1;
            commandButton5.Key = "EXPAND_DOWN";
            commandButton5.Size = new System.Drawing.Size(18, 18);
            commandButton5.TagString = "2";
            this.splitContainer1.TabStripButtons.AddRange(new object[] {
                        commandButton1,
                        commandButton2,
                        commandButton3,
                        commandButton4,
                        commandButton5});
            tabStripStyle1.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer1.TabStripStyle = tabStripStyle1;
            this.splitContainer1.Text = "splitContainer1";
            this.splitContainer1.TabStripButtonClicked += new ObjectClickEventHandler(splitContainer1_TabStripButtonClicked);
            this.splitContainer1.OrientationChanged += new EventHandler(splitContainer1_OrientationChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "black-arrow-up.gif");
            this.imageList1.Images.SetKeyName(1, "black-arrow-down.gif");
            this.imageList1.Images.SetKeyName(2, "black-arrow-left.gif");
            this.imageList1.Images.SetKeyName(3, "black-arrow-right.gif");
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.Transparent;
            controlColorStyle1.BackColor = System.Drawing.Color.LightYellow;
            controlColorStyle1.BackFadeColor = System.Drawing.Color.Ivory;
            this.labelInfo.ColorStyle = controlColorStyle1;
            controlFormatStyle1.Padding = new System.Windows.Forms.Padding(5);
            this.labelInfo.FormatStyle = controlFormatStyle1;
            this.labelInfo.Location = new System.Drawing.Point(5, 361);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(450, 174);
            this.labelInfo.TabIndex = 4;
            this.labelInfo.Text = "label1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 542);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IntegralUI SplitContainer - Command Buttons and Splitter Orientation";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
