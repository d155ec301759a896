using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    partial class frmSelectTemplate
    {
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.ComponentResourceManager resources;
        private System.Drawing.Size nFlashSize = new System.Drawing.Size(0, 0);
        private System.Drawing.Point nFlashLocation = new System.Drawing.Point(0, 0);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectTemplate));
            this.categoryPanel = new DevComponents.DotNetBar.ItemPanel();
            this.cmdCategories = new DevComponents.DotNetBar.Command(this.components);
            this.templatePanel = new DevComponents.DotNetBar.ItemPanel();
            this.menuStripRCmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolBtnSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnAdd2Fav = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnSLPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnRCI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnRAI = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdTemplates = new DevComponents.DotNetBar.Command(this.components);
            this.panelPreview = new DevComponents.DotNetBar.ItemPanel();
            this.lblShadowBottom = new DevComponents.DotNetBar.LabelX();
            this.lblShadowRight = new DevComponents.DotNetBar.LabelX();
            this.lblShadowTop = new DevComponents.DotNetBar.LabelX();
            this.lblShadowLeft = new DevComponents.DotNetBar.LabelX();
            this.rTBPreview = new System.Windows.Forms.RichTextBox();
            this.btnSLPreview = new DevComponents.DotNetBar.ButtonX();
            this.sFlashPreview = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.lblTemplateName = new DevComponents.DotNetBar.LabelItem();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.lblSelectedCategory = new DevComponents.DotNetBar.LabelX();
            this.menuStripRCmenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPreview)).BeginInit();
            this.panelPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sFlashPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // categoryPanel
            // 
            this.categoryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.categoryPanel.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.categoryPanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.categoryPanel.BackgroundStyle.BorderBottomWidth = 1;
            this.categoryPanel.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.categoryPanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.categoryPanel.BackgroundStyle.BorderLeftWidth = 1;
            this.categoryPanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.categoryPanel.BackgroundStyle.BorderRightWidth = 1;
            this.categoryPanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.categoryPanel.BackgroundStyle.BorderTopWidth = 1;
            this.categoryPanel.BackgroundStyle.Class = "";
            this.categoryPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.categoryPanel.BackgroundStyle.PaddingBottom = 1;
            this.categoryPanel.BackgroundStyle.PaddingLeft = 1;
            this.categoryPanel.BackgroundStyle.PaddingRight = 1;
            this.categoryPanel.BackgroundStyle.PaddingTop = 1;
            this.categoryPanel.ContainerControlProcessDialogKey = true;
            this.categoryPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoryPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // 
            // 
            this.categoryPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.categoryPanel.Location = new System.Drawing.Point(2, 5);
            this.categoryPanel.Name = "categoryPanel";
            this.categoryPanel.Size = new System.Drawing.Size(177, 513);
            this.categoryPanel.TabIndex = 1;
            this.categoryPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_ReturnPressed);
            this.categoryPanel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpacePressed);
            this.categoryPanel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SpaceReleased);
            // 
            // cmdCategories
            // 
            this.cmdCategories.Name = "cmdCategories";
            this.cmdCategories.Executed += new System.EventHandler(this.cmdCategories_Executed);
            // 
            // templatePanel
            // 
            this.templatePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.templatePanel.AutoScroll = true;
            // 
            // 
            // 
            this.templatePanel.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.templatePanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templatePanel.BackgroundStyle.BorderBottomWidth = 1;
            this.templatePanel.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.templatePanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templatePanel.BackgroundStyle.BorderLeftWidth = 1;
            this.templatePanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templatePanel.BackgroundStyle.BorderRightWidth = 1;
            this.templatePanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templatePanel.BackgroundStyle.BorderTopColor = System.Drawing.Color.White;
            this.templatePanel.BackgroundStyle.BorderTopWidth = 25;
            this.templatePanel.BackgroundStyle.Class = "";
            this.templatePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.templatePanel.BackgroundStyle.WordWrap = true;
            this.templatePanel.ContainerControlProcessDialogKey = true;
            this.templatePanel.ContextMenuStrip = this.menuStripRCmenu;
            this.templatePanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.templatePanel.Location = new System.Drawing.Point(185, 5);
            this.templatePanel.MultiLine = true;
            this.templatePanel.Name = "templatePanel";
            this.templatePanel.Padding = new System.Windows.Forms.Padding(0, 29, 0, 0);
            this.templatePanel.ResizeItemsToFit = false;
            this.templatePanel.ShowToolTips = false;
            this.templatePanel.Size = new System.Drawing.Size(474, 512);
            this.templatePanel.TabIndex = 2;
            this.templatePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.templatePanel_Paint);
            this.templatePanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_ReturnPressed);
            this.templatePanel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpacePressed);
            this.templatePanel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SpaceReleased);
            this.templatePanel.MouseCaptureChanged += new System.EventHandler(this.templatePanel_MouseCaptureChanged);
            // 
            // menuStripRCmenu
            // 
            this.menuStripRCmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnSelect,
            this.toolBtnAdd2Fav,
            this.toolBtnSLPreview,
            this.toolBtnRCI,
            this.toolSep1,
            this.toolBtnRAI});
            this.menuStripRCmenu.Name = "contextMenuStrip1";
            this.menuStripRCmenu.Size = new System.Drawing.Size(184, 120);
            // 
            // toolBtnSelect
            // 
            this.toolBtnSelect.Name = "toolBtnSelect";
            this.toolBtnSelect.Size = new System.Drawing.Size(183, 22);
            this.toolBtnSelect.Text = "&Create";
            this.toolBtnSelect.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // toolBtnAdd2Fav
            // 
            this.toolBtnAdd2Fav.Name = "toolBtnAdd2Fav";
            this.toolBtnAdd2Fav.Size = new System.Drawing.Size(183, 22);
            this.toolBtnAdd2Fav.Text = "Add to &My Favourite";
            this.toolBtnAdd2Fav.Click += new System.EventHandler(this.toolBtnAdd2Fav_Click);
            // 
            // toolBtnSLPreview
            // 
            this.toolBtnSLPreview.Name = "toolBtnSLPreview";
            this.toolBtnSLPreview.Size = new System.Drawing.Size(183, 22);
            this.toolBtnSLPreview.Text = "Show &Large Preview";
            this.toolBtnSLPreview.Click += new System.EventHandler(this.btnSLPreview_Click);
            // 
            // toolBtnRCI
            // 
            this.toolBtnRCI.Name = "toolBtnRCI";
            this.toolBtnRCI.Size = new System.Drawing.Size(183, 22);
            this.toolBtnRCI.Text = "&Remove";
            this.toolBtnRCI.Click += new System.EventHandler(this.toolBtnRCI_Click);
            // 
            // toolSep1
            // 
            this.toolSep1.Name = "toolSep1";
            this.toolSep1.Size = new System.Drawing.Size(180, 6);
            // 
            // toolBtnRAI
            // 
            this.toolBtnRAI.Name = "toolBtnRAI";
            this.toolBtnRAI.Size = new System.Drawing.Size(183, 22);
            this.toolBtnRAI.Text = "Remove &All";
            this.toolBtnRAI.Click += new System.EventHandler(this.toolBtnRAI_Click);
            // 
            // cmdTemplates
            // 
            this.cmdTemplates.Name = "cmdTemplates";
            this.cmdTemplates.Executed += new System.EventHandler(this.cmdTemplates_Executed);
            // 
            // panelPreview
            // 
            this.panelPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.panelPreview.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.panelPreview.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelPreview.BackgroundStyle.BorderBottomWidth = 1;
            this.panelPreview.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelPreview.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelPreview.BackgroundStyle.BorderLeftWidth = 1;
            this.panelPreview.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelPreview.BackgroundStyle.BorderRightWidth = 1;
            this.panelPreview.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelPreview.BackgroundStyle.BorderTopWidth = 1;
            this.panelPreview.BackgroundStyle.Class = "";
            this.panelPreview.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelPreview.ContainerControlProcessDialogKey = true;
            this.panelPreview.Controls.Add(this.lblShadowBottom);
            this.panelPreview.Controls.Add(this.lblShadowRight);
            this.panelPreview.Controls.Add(this.lblShadowTop);
            this.panelPreview.Controls.Add(this.lblShadowLeft);
            this.panelPreview.Controls.Add(this.rTBPreview);
            this.panelPreview.Controls.Add(this.btnSLPreview);
            this.panelPreview.Controls.Add(this.sFlashPreview);
            this.panelPreview.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblTemplateName});
            this.panelPreview.ItemSpacing = 50;
            this.panelPreview.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // 
            // 
            this.panelPreview.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.panelPreview.Location = new System.Drawing.Point(665, 5);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(294, 511);
            this.panelPreview.TabIndex = 8;
            this.panelPreview.Text = "itemPanel2";
            this.panelPreview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_ReturnPressed);
            // 
            // lblShadowBottom
            // 
            this.lblShadowBottom.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblShadowBottom.BackgroundStyle.Class = "";
            this.lblShadowBottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowBottom.Location = new System.Drawing.Point(54, 209);
            this.lblShadowBottom.Name = "lblShadowBottom";
            this.lblShadowBottom.Size = new System.Drawing.Size(191, 33);
            this.lblShadowBottom.TabIndex = 19;
            this.lblShadowBottom.Visible = false;
            // 
            // lblShadowRight
            // 
            this.lblShadowRight.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblShadowRight.BackgroundStyle.Class = "";
            this.lblShadowRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowRight.Location = new System.Drawing.Point(230, 79);
            this.lblShadowRight.Name = "lblShadowRight";
            this.lblShadowRight.Size = new System.Drawing.Size(28, 123);
            this.lblShadowRight.TabIndex = 18;
            this.lblShadowRight.Visible = false;
            // 
            // lblShadowTop
            // 
            this.lblShadowTop.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblShadowTop.BackgroundStyle.Class = "";
            this.lblShadowTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowTop.Location = new System.Drawing.Point(50, 43);
            this.lblShadowTop.Name = "lblShadowTop";
            this.lblShadowTop.Size = new System.Drawing.Size(196, 29);
            this.lblShadowTop.TabIndex = 17;
            this.lblShadowTop.Visible = false;
            // 
            // lblShadowLeft
            // 
            this.lblShadowLeft.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblShadowLeft.BackgroundStyle.Class = "";
            this.lblShadowLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowLeft.Location = new System.Drawing.Point(36, 77);
            this.lblShadowLeft.Name = "lblShadowLeft";
            this.lblShadowLeft.Size = new System.Drawing.Size(27, 125);
            this.lblShadowLeft.TabIndex = 16;
            this.lblShadowLeft.Visible = false;
            // 
            // rTBPreview
            // 
            this.rTBPreview.BackColor = System.Drawing.Color.White;
            this.rTBPreview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTBPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTBPreview.Location = new System.Drawing.Point(4, 324);
            this.rTBPreview.Name = "rTBPreview";
            this.rTBPreview.ReadOnly = true;
            this.rTBPreview.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rTBPreview.Size = new System.Drawing.Size(287, 184);
            this.rTBPreview.TabIndex = 9;
            this.rTBPreview.Text = "Description";
            this.rTBPreview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_ReturnPressed);
            // 
            // btnSLPreview
            // 
            this.btnSLPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSLPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnSLPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSLPreview.Location = new System.Drawing.Point(49, 287);
            this.btnSLPreview.Name = "btnSLPreview";
            this.btnSLPreview.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(4);
            this.btnSLPreview.Size = new System.Drawing.Size(196, 23);
            this.btnSLPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSLPreview.TabIndex = 4;
            this.btnSLPreview.Text = "Show &Large Preview";
            this.btnSLPreview.Click += new System.EventHandler(this.btnSLPreview_Click);
            // 
            // sFlashPreview
            // 
            this.sFlashPreview.Enabled = true;
            this.sFlashPreview.Location = new System.Drawing.Point(31, 50);
            this.sFlashPreview.Name = "sFlashPreview";
            this.sFlashPreview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sFlashPreview.OcxState")));
            this.sFlashPreview.Size = new System.Drawing.Size(231, 198);
            this.sFlashPreview.TabIndex = 20;
            this.sFlashPreview.TabStop = false;
            this.sFlashPreview.FSCommand += new AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEventHandler(this.sFlashPreview_FSCommand);
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.BackColor = System.Drawing.Color.White;
            this.lblTemplateName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.PaddingBottom = 5;
            this.lblTemplateName.PaddingLeft = 10;
            this.lblTemplateName.PaddingTop = 5;
            this.lblTemplateName.Text = "labelItem1";
            this.lblTemplateName.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(803, 522);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&Create";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(884, 522);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSelectedCategory
            // 
            this.lblSelectedCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            // 
            // 
            // 
            this.lblSelectedCategory.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lblSelectedCategory.BackgroundStyle.Class = "";
            this.lblSelectedCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSelectedCategory.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.lblSelectedCategory.Location = new System.Drawing.Point(187, 8);
            this.lblSelectedCategory.Name = "lblSelectedCategory";
            this.lblSelectedCategory.PaddingBottom = 1;
            this.lblSelectedCategory.PaddingLeft = 10;
            this.lblSelectedCategory.PaddingTop = 3;
            this.lblSelectedCategory.Size = new System.Drawing.Size(470, 22);
            this.lblSelectedCategory.TabIndex = 7;
            this.lblSelectedCategory.Text = "labelX1";
            this.lblSelectedCategory.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // frmSelectTemplate
            // 
            this.ClientSize = new System.Drawing.Size(963, 549);
            this.Controls.Add(this.lblSelectedCategory);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.templatePanel);
            this.Controls.Add(this.categoryPanel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectTemplate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Template";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSelectTemplate_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectTemplate_FormClosing);
            this.Load += new System.EventHandler(this.frmSelectTemplate_Load);
            this.menuStripRCmenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPreview)).EndInit();
            this.panelPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sFlashPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ItemPanel categoryPanel;
        private Command cmdCategories;
        private ItemPanel templatePanel;
		private Command cmdTemplates;
		private ItemPanel panelPreview;
        private LabelItem lblTemplateName;
        private ButtonX btnSLPreview;
        private System.Windows.Forms.RichTextBox rTBPreview;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private ContextMenuStrip menuStripRCmenu;
        private ToolStripMenuItem toolBtnSelect;
        private ToolStripMenuItem toolBtnAdd2Fav;
        private ToolStripMenuItem toolBtnSLPreview;
        private ToolStripMenuItem toolBtnRCI;
        private ToolStripSeparator toolSep1;
        private ToolStripMenuItem toolBtnRAI;
        private LabelX lblSelectedCategory;
        private LabelX lblShadowBottom;
        private LabelX lblShadowRight;
        private LabelX lblShadowTop;
        private LabelX lblShadowLeft;
        private AxShockwaveFlashObjects.AxShockwaveFlash sFlashPreview;
    }
}
