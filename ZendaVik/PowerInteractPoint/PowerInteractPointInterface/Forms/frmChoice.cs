/*
 * Runs the start dialog, where the user reopens a recent item, creates a new one from a template,
 * opens a file, follows a help link or exits. Load fills up to five recent-item buttons from
 * RecentInteractivities and shows only entries whose file check passes. Every button routes
 * through one of two commands: recent buttons carry their file path as CommandParameter, and the
 * others carry fixed keywords. A successful choice stores its result in m_sInteractivity and
 * closes with DialogResult.OK, and FormClosing turns every other close into Cancel. Paint clips
 * the window to a rounded shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.ProductManagement;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.IO;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties;
namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    public class frmChoice : Office2007Form
{
	/// <summary>
	/// Set only just before closing with OK. It holds either the template chosen in
	/// frmSelectTemplate or the path of an opened file.
	/// </summary>
	public string m_sInteractivity;
	/// <summary>
	/// Read by frmChoice_Load and passed to Common.ChangeWindowStyle, so it must be assigned before
	/// the form is shown.
	/// </summary>
	public string Version;
	private IContainer components;
	private ItemPanel pnlNewOrOpen;
	private LabelItem lblCreateOpenInteractivity;
	private LabelItem labelItem3;
	private LabelItem labelItem2;
	private ButtonItem btnCreateNew;
	private ButtonItem btnOpenExist;
	private ItemPanel pnlHelp;
	private ButtonX btnExit;
	private LabelItem lblHelp;
	private LabelItem labelItem4;
	private LabelItem labelItem5;
	private ButtonItem btnPrdctOvrView;
	private ButtonItem btnTutorials;
	private ButtonItem btnOnlineSupport;
	private ButtonItem btnTechAssist;
	private ItemPanel pnlRecent;
	private LinkLabel lblDOPLink;
	private LabelItem lblRecentInteractivity;
	private LabelItem labelItem1;
	private ButtonItem btnRI1;
	private ButtonItem btnRI2;
	private ButtonItem btnRI3;
	private ButtonItem btnRI4;
	private ButtonItem btnRI5;
	private ItemPanel panelHeadImage;
	private Command appCommandCreateHelpExit;
	private Command appCommandRecent;
	public frmChoice()
	{
		this.InitializeComponent();
	}
	private void frmChoice_Load(object sender, EventArgs e)
	{
		Common.ChangeWindowStyle(this.Version);
		string[] items = RecentInteractivities.GetItems();
		// Hides all five slots first, so the placeholder designer text never appears. Slots are
		// found by name, from "btnRI1" to "btnRI5".
		for (int i = 1; i < 6; i++)
		{
			this.pnlRecent.Items["btnRI" + i].Visible = false;
		}
		// Item j fills button j+1, so the third item goes to btnRI3. An item whose file check
		// fails leaves its slot hidden instead of shifting later items up.
		for (int j = 0; j < items.Length; j++)
		{
			string path = items[j];
			int buttonNumber = j + 1;
			if (PIPOperations.ReadAndCheckFileExistance(path))
			{
				BaseItem baseItem = this.pnlRecent.Items["btnRI" + buttonNumber];
				baseItem.Visible = true;
				baseItem.Text = "      " + Path.GetFileNameWithoutExtension(path);
				baseItem.Tooltip = path;
				// Copying the path into CommandParameter is what hands it to
				// appCommandRecent_Executed on click.
				baseItem.CommandParameter = baseItem.Tooltip;
			}
		}
	}
	/// <summary>
	/// Checks the file again at click time. If the check fails, the entry is dropped from the
	/// recent list and its button hidden, and the dialog stays open.
	/// </summary>
	private void appCommandRecent_Executed(object sender, EventArgs e)
	{
		string parameter = (sender as ICommandSource).CommandParameter.ToString();
		if (PIPOperations.ReadAndCheckFileExistance(parameter))
		{
			this.m_sInteractivity = parameter;
			this.DialogResult = DialogResult.OK;
			this.Close();
			return;
		}
		RecentInteractivities.Remove(parameter);
		((ButtonItem)sender).Visible = false;
	}
	/// <summary>
	/// New and Open hide this form while their child dialog runs. If that dialog is cancelled, the
	/// case breaks to Show below; the help cases return without hiding.
	/// </summary>
	private void appCommandCreateHelpExit_Executed(object sender, EventArgs e)
	{
		string parameter = (sender as ICommandSource).CommandParameter.ToString();
		switch (parameter)
		{
			case "New":
				frmSelectTemplate selectTemplate = new frmSelectTemplate();
				this.Hide();
				if (selectTemplate.ShowDialog() == DialogResult.OK)
				{
					this.m_sInteractivity = selectTemplate.m_sSelectedTemplate;
					selectTemplate.Dispose();
					selectTemplate = null;
					this.DialogResult = DialogResult.OK;
					this.Close();
					return;
				}
				selectTemplate.Dispose();
				break;
			case "Open":
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "PowerInteractPoint Files(*.dpf)|*.dpf";
				openFileDialog.InitialDirectory = Common.GetValueOfBrowserXml("Open Interactivity");
				this.Hide();
				// Both the OK result and the file check must pass. On success the path joins the
				// recent list and its folder is saved under "Open Interactivity", which becomes
				// the next InitialDirectory.
				if (openFileDialog.ShowDialog() == DialogResult.OK && PIPOperations.ReadAndCheckFileExistance(openFileDialog.FileName))
				{
					this.m_sInteractivity = openFileDialog.FileName;
					RecentInteractivities.Add(this.m_sInteractivity);
					Common.SetValueOfBrowserXml("Open Interactivity", Path.GetDirectoryName(this.m_sInteractivity));
					openFileDialog.Dispose();
					openFileDialog = null;
					this.DialogResult = DialogResult.OK;
					this.Close();
					return;
				}
				openFileDialog.Dispose();
				break;
			case "OverView":
				// Launches the link through xdg-open and leaves this dialog open.
				Process.Start("xdg-open", "http://www.vendor.example/powerpoint/interactive-flash-tool.html");
				return;
			case "Tutorial":
				Process.Start("xdg-open", "http://www.vendor.example/tutorials");
				return;
			case "OnlineHelp":
				Process.Start("xdg-open", "http://blog.vendor.example/livehelp/index.php");
				return;
			case "TechAssist":
				Process.Start("xdg-open", "http://www.vendor.example/powerpoint/technical_support.html");
				return;
			case "Exit":
				this.DialogResult = DialogResult.Cancel;
				this.Close();
				return;
			default:
				return;
		}
		this.Show();
	}
	private void frmChoice_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Any close that skipped a success path, such as Exit or a system close, reports Cancel to
		// the caller.
		if (this.DialogResult != DialogResult.OK)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
	private void frmChoice_Paint(object sender, PaintEventArgs e)
	{
		// Rebuilt on each paint at the current size with radius 20. The previous Region is
		// disposed only after the new one is assigned.
		GraphicsPath graphicsPath = CreateRoundedRectangle(0, 0, this.Width, this.Height, 20);
		Region oldRegion = this.Region;
		this.Region = new Region(graphicsPath);
		graphicsPath.Dispose();
		if (oldRegion != null) oldRegion.Dispose();
	}
	/// <summary>
	/// The top corners stay square, since the lines pass through (x, y) and (right, y), and only
	/// the bottom corners are arcs of diameter 2 * radius. For example, with width 100, height 60
	/// and radius 20, the bottom-right arc box is at (60, 20), 40 by 40, sweeping 0 to 90 degrees.
	/// </summary>
	public static GraphicsPath CreateRoundedRectangle(int x, int y, int width, int height, int radius)
	{
		int right = x + width;
		int bottom = y + height;
		int innerRight = right - radius;
		int innerBottom = bottom - radius;
		int innerLeft = x + radius;
		int innerTop = y + radius;
		int diameter = radius * 2;
		int arcLeft = right - diameter;
		int arcTop = bottom - diameter;
		GraphicsPath graphicsPath = new GraphicsPath();
		graphicsPath.StartFigure();
		graphicsPath.AddLine(x, innerTop, x, y);
		graphicsPath.AddLine(x, y, innerLeft, y);
		graphicsPath.AddLine(innerLeft, y, innerRight, y);
		graphicsPath.AddLine(innerRight, y, right, y);
		graphicsPath.AddLine(right, y, right, innerTop);
		graphicsPath.AddLine(right, innerTop, right, innerBottom);
		graphicsPath.AddArc(arcLeft, arcTop, diameter, diameter, 0f, 90f);
		graphicsPath.AddLine(innerRight, bottom, innerLeft, bottom);
		graphicsPath.AddArc(x, arcTop, diameter, diameter, 90f, 90f);
		graphicsPath.AddLine(x, innerBottom, x, innerTop);
		graphicsPath.CloseFigure();
		return graphicsPath;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Three panels, 327 high, sit side by side below the 149-high header. Each button's Command
	/// picks the handler, and its CommandParameter picks the switch case.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms.frmChoice));
		this.pnlNewOrOpen = new global::DevComponents.DotNetBar.ItemPanel();
		this.lblCreateOpenInteractivity = new global::DevComponents.DotNetBar.LabelItem();
		this.labelItem3 = new global::DevComponents.DotNetBar.LabelItem();
		this.labelItem2 = new global::DevComponents.DotNetBar.LabelItem();
		this.btnCreateNew = new global::DevComponents.DotNetBar.ButtonItem();
		this.appCommandCreateHelpExit = new global::DevComponents.DotNetBar.Command(this.components);
		this.btnOpenExist = new global::DevComponents.DotNetBar.ButtonItem();
		this.pnlHelp = new global::DevComponents.DotNetBar.ItemPanel();
		this.btnExit = new global::DevComponents.DotNetBar.ButtonX();
		this.lblHelp = new global::DevComponents.DotNetBar.LabelItem();
		this.labelItem4 = new global::DevComponents.DotNetBar.LabelItem();
		this.labelItem5 = new global::DevComponents.DotNetBar.LabelItem();
		this.btnPrdctOvrView = new global::DevComponents.DotNetBar.ButtonItem();
		this.btnTutorials = new global::DevComponents.DotNetBar.ButtonItem();
		this.btnOnlineSupport = new global::DevComponents.DotNetBar.ButtonItem();
		this.btnTechAssist = new global::DevComponents.DotNetBar.ButtonItem();
		this.pnlRecent = new global::DevComponents.DotNetBar.ItemPanel();
		this.lblDOPLink = new global::System.Windows.Forms.LinkLabel();
		this.lblRecentInteractivity = new global::DevComponents.DotNetBar.LabelItem();
		this.labelItem1 = new global::DevComponents.DotNetBar.LabelItem();
		this.btnRI1 = new global::DevComponents.DotNetBar.ButtonItem();
		this.appCommandRecent = new global::DevComponents.DotNetBar.Command(this.components);
		this.btnRI2 = new global::DevComponents.DotNetBar.ButtonItem();
		this.btnRI3 = new global::DevComponents.DotNetBar.ButtonItem();
		this.btnRI4 = new global::DevComponents.DotNetBar.ButtonItem();
		this.btnRI5 = new global::DevComponents.DotNetBar.ButtonItem();
		this.panelHeadImage = new global::DevComponents.DotNetBar.ItemPanel();
		this.pnlHelp.SuspendLayout();
		this.pnlRecent.SuspendLayout();
		base.SuspendLayout();
		this.pnlNewOrOpen.BackColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BackColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BackColor2 = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Center;
		this.pnlNewOrOpen.BackgroundStyle.BorderBottomColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BorderColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BorderColor2 = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BorderColorLight = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BorderColorLight2 = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BorderLeftColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BorderRightColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.BorderTopColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.Class = "ItemPanel";
		this.pnlNewOrOpen.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.pnlNewOrOpen.BackgroundStyle.TextColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.BackgroundStyle.TextShadowColor = global::System.Drawing.Color.Transparent;
		this.pnlNewOrOpen.ContainerControlProcessDialogKey = true;
		this.pnlNewOrOpen.Font = new global::System.Drawing.Font("Arial", 10f);
		this.pnlNewOrOpen.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[]
		{
			this.lblCreateOpenInteractivity,
			this.labelItem3,
			this.labelItem2,
			this.btnCreateNew,
			this.btnOpenExist
		});
		this.pnlNewOrOpen.ItemSpacing = 2;
		this.pnlNewOrOpen.LayoutOrientation = global::DevComponents.DotNetBar.eOrientation.Vertical;
		this.pnlNewOrOpen.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		this.pnlNewOrOpen.Location = new global::System.Drawing.Point(230, 149);
		this.pnlNewOrOpen.Margin = new global::System.Windows.Forms.Padding(0);
		this.pnlNewOrOpen.MultiLine = true;
		this.pnlNewOrOpen.Name = "pnlNewOrOpen";
		this.pnlNewOrOpen.ResizeItemsToFit = false;
		this.pnlNewOrOpen.Size = new global::System.Drawing.Size(225, 327);
		this.pnlNewOrOpen.TabIndex = 10;
		this.lblCreateOpenInteractivity.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.lblCreateOpenInteractivity.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.lblCreateOpenInteractivity.Name = "lblCreateOpenInteractivity";
		this.lblCreateOpenInteractivity.PaddingLeft = 10;
		this.lblCreateOpenInteractivity.Text = "Create";
		this.labelItem3.Name = "labelItem3";
		this.labelItem2.Name = "labelItem2";
		this.btnCreateNew.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnCreateNew.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnCreateNew.Command = this.appCommandCreateHelpExit;
		this.btnCreateNew.CommandParameter = "New";
		this.btnCreateNew.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnCreateNew.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnCreateNew.Name = "btnCreateNew";
		this.btnCreateNew.Text = "    Create New Interactivity";
		this.appCommandCreateHelpExit.Name = "appCommandCreateHelpExit";
		this.appCommandCreateHelpExit.Executed += new global::System.EventHandler(this.appCommandCreateHelpExit_Executed);
		this.btnOpenExist.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnOpenExist.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnOpenExist.Command = this.appCommandCreateHelpExit;
		this.btnOpenExist.CommandParameter = "Open";
		this.btnOpenExist.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnOpenExist.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnOpenExist.Name = "btnOpenExist";
		this.btnOpenExist.Text = "    Open Existing Interactivity";
		this.pnlHelp.BackColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BackColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BackColor2 = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Right;
		this.pnlHelp.BackgroundStyle.BorderBottomColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BorderColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BorderColor2 = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BorderColorLight = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BorderColorLight2 = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BorderLeftColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BorderRightColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.BorderTopColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.Class = "ItemPanel";
		this.pnlHelp.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.pnlHelp.BackgroundStyle.TextColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.BackgroundStyle.TextShadowColor = global::System.Drawing.Color.Transparent;
		this.pnlHelp.ContainerControlProcessDialogKey = true;
		this.pnlHelp.Controls.Add(this.btnExit);
		this.pnlHelp.Font = new global::System.Drawing.Font("Arial", 10f);
		this.pnlHelp.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[]
		{
			this.lblHelp,
			this.labelItem4,
			this.labelItem5,
			this.btnPrdctOvrView,
			this.btnTutorials,
			this.btnOnlineSupport,
			this.btnTechAssist
		});
		this.pnlHelp.ItemSpacing = 2;
		this.pnlHelp.LayoutOrientation = global::DevComponents.DotNetBar.eOrientation.Vertical;
		this.pnlHelp.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		this.pnlHelp.Location = new global::System.Drawing.Point(455, 149);
		this.pnlHelp.Margin = new global::System.Windows.Forms.Padding(0);
		this.pnlHelp.Name = "pnlHelp";
		this.pnlHelp.ResizeItemsToFit = false;
		this.pnlHelp.Size = new global::System.Drawing.Size(232, 327);
		this.pnlHelp.TabIndex = 11;
		this.btnExit.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
		this.btnExit.BackColor = global::System.Drawing.Color.Transparent;
		this.btnExit.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnExit.Command = this.appCommandCreateHelpExit;
		this.btnExit.CommandParameter = "Exit";
		this.btnExit.Font = new global::System.Drawing.Font("Arial", 8.25f);
		this.btnExit.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnExit.HoverImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Close_Button_Over;
		this.btnExit.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Close_Button;
		this.btnExit.Location = new global::System.Drawing.Point(152, 274);
		this.btnExit.Name = "btnExit";
		this.btnExit.Size = new global::System.Drawing.Size(49, 21);
		this.btnExit.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
		this.btnExit.TabIndex = 4;
		this.btnExit.Text = "Exit";
		this.btnExit.TextAlignment = global::DevComponents.DotNetBar.eButtonTextAlignment.Left;
		this.lblHelp.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.lblHelp.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.lblHelp.Name = "lblHelp";
		this.lblHelp.PaddingLeft = 10;
		this.lblHelp.Text = "Help";
		this.labelItem4.Name = "labelItem4";
		this.labelItem5.Name = "labelItem5";
		this.btnPrdctOvrView.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnPrdctOvrView.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnPrdctOvrView.Command = this.appCommandCreateHelpExit;
		this.btnPrdctOvrView.CommandParameter = "OverView";
		this.btnPrdctOvrView.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnPrdctOvrView.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnPrdctOvrView.Name = "btnPrdctOvrView";
		this.btnPrdctOvrView.Text = "    Product OverView";
		this.btnTutorials.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnTutorials.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnTutorials.Command = this.appCommandCreateHelpExit;
		this.btnTutorials.CommandParameter = "Tutorial";
		this.btnTutorials.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnTutorials.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnTutorials.Name = "btnTutorials";
		this.btnTutorials.Text = "    Tutorials";
		this.btnOnlineSupport.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnOnlineSupport.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnOnlineSupport.Command = this.appCommandCreateHelpExit;
		this.btnOnlineSupport.CommandParameter = "OnlineHelp";
		this.btnOnlineSupport.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnOnlineSupport.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnOnlineSupport.Name = "btnOnlineSupport";
		this.btnOnlineSupport.Text = "    Online Support";
		this.btnTechAssist.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnTechAssist.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnTechAssist.Command = this.appCommandCreateHelpExit;
		this.btnTechAssist.CommandParameter = "TechAssist";
		this.btnTechAssist.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnTechAssist.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnTechAssist.Name = "btnTechAssist";
		this.btnTechAssist.Text = "    Technical Assistance";
		this.pnlRecent.BackColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BackColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BackColor2 = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Left;
		this.pnlRecent.BackgroundStyle.BorderBottomColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BorderColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BorderColor2 = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BorderColorLight = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BorderColorLight2 = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BorderLeftColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BorderRightColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.BorderTopColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.Class = "ItemPanel";
		this.pnlRecent.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.pnlRecent.BackgroundStyle.PaddingLeft = 4;
		this.pnlRecent.BackgroundStyle.TextColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.BackgroundStyle.TextShadowColor = global::System.Drawing.Color.Transparent;
		this.pnlRecent.ContainerControlProcessDialogKey = true;
		this.pnlRecent.Controls.Add(this.lblDOPLink);
		this.pnlRecent.Font = new global::System.Drawing.Font("Arial", 10f);
		this.pnlRecent.Items.AddRange(new global::DevComponents.DotNetBar.BaseItem[]
		{
			this.lblRecentInteractivity,
			this.labelItem1,
			this.btnRI1,
			this.btnRI2,
			this.btnRI3,
			this.btnRI4,
			this.btnRI5
		});
		this.pnlRecent.LayoutOrientation = global::DevComponents.DotNetBar.eOrientation.Vertical;
		this.pnlRecent.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		this.pnlRecent.Location = new global::System.Drawing.Point(0, 149);
		this.pnlRecent.Margin = new global::System.Windows.Forms.Padding(0);
		this.pnlRecent.Name = "pnlRecent";
		this.pnlRecent.ResizeItemsToFit = false;
		this.pnlRecent.Size = new global::System.Drawing.Size(230, 327);
		this.pnlRecent.TabIndex = 9;
		this.lblDOPLink.ActiveLinkColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.lblDOPLink.Cursor = global::System.Windows.Forms.Cursors.Hand;
		this.lblDOPLink.DisabledLinkColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.lblDOPLink.Font = new global::System.Drawing.Font("Arial", 8f);
		this.lblDOPLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
		this.lblDOPLink.LinkColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.lblDOPLink.Location = new global::System.Drawing.Point(23, 274);
		this.lblDOPLink.Name = "lblDOPLink";
		this.lblDOPLink.Size = new global::System.Drawing.Size(87, 21);
		this.lblDOPLink.TabIndex = 0;
		this.lblDOPLink.TabStop = true;
		this.lblDOPLink.Text = "ZendaVik";
		this.lblDOPLink.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.lblDOPLink.VisitedLinkColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.lblRecentInteractivity.BackColor = global::System.Drawing.Color.Transparent;
		this.lblRecentInteractivity.Font = new global::System.Drawing.Font("Arial", 10f, global::System.Drawing.FontStyle.Bold);
		this.lblRecentInteractivity.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.lblRecentInteractivity.Name = "lblRecentInteractivity";
		this.lblRecentInteractivity.PaddingLeft = 17;
		this.lblRecentInteractivity.Text = "Open a Recent Item";
		this.labelItem1.Name = "labelItem1";
		this.btnRI1.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnRI1.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnRI1.Command = this.appCommandRecent;
		this.btnRI1.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnRI1.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnRI1.Name = "btnRI1";
		this.btnRI1.Text = "      Cube";
		this.btnRI1.Visible = false;
		this.appCommandRecent.Name = "appCommandRecent";
		this.appCommandRecent.Executed += new global::System.EventHandler(this.appCommandRecent_Executed);
		this.btnRI2.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnRI2.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnRI2.Command = this.appCommandRecent;
		this.btnRI2.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnRI2.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnRI2.Name = "btnRI2";
		this.btnRI2.Text = "      my gallery";
		this.btnRI2.Visible = false;
		this.btnRI3.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnRI3.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnRI3.Command = this.appCommandRecent;
		this.btnRI3.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnRI3.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnRI3.Name = "btnRI3";
		this.btnRI3.Text = "      qwerty";
		this.btnRI3.Visible = false;
		this.btnRI4.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnRI4.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnRI4.Command = this.appCommandRecent;
		this.btnRI4.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnRI4.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnRI4.Name = "btnRI4";
		this.btnRI4.Text = "      qaz";
		this.btnRI4.Visible = false;
		this.btnRI5.ButtonStyle = global::DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		this.btnRI5.ColorTable = global::DevComponents.DotNetBar.eButtonColor.Flat;
		this.btnRI5.Command = this.appCommandRecent;
		this.btnRI5.FixedSize = new global::System.Drawing.Size(218, 22);
		this.btnRI5.ForeColor = global::System.Drawing.Color.FromArgb(85, 85, 85);
		this.btnRI5.Name = "btnRI5";
		this.btnRI5.Text = "      159";
		this.btnRI5.Visible = false;
		this.panelHeadImage.BackColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
		this.panelHeadImage.BackgroundStyle.BackColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BackColor2 = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Top;
		this.panelHeadImage.BackgroundStyle.BorderBottomColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BorderColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BorderColor2 = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BorderColorLight = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BorderColorLight2 = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BorderLeftColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BorderRightColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.BorderTopColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.Class = "ItemPanel";
		this.panelHeadImage.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.panelHeadImage.BackgroundStyle.TextColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.BackgroundStyle.TextShadowColor = global::System.Drawing.Color.Transparent;
		this.panelHeadImage.ContainerControlProcessDialogKey = true;
		this.panelHeadImage.LayoutOrientation = global::DevComponents.DotNetBar.eOrientation.Vertical;
		this.panelHeadImage.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		this.panelHeadImage.Location = new global::System.Drawing.Point(0, 0);
		this.panelHeadImage.Name = "panelHeadImage";
		this.panelHeadImage.Size = new global::System.Drawing.Size(687, 149);
		this.panelHeadImage.TabIndex = 8;
		base.BottomLeftCornerSize = 0;
		base.BottomRightCornerSize = 0;
		base.ClientSize = new global::System.Drawing.Size(684, 471);
		base.Controls.Add(this.pnlNewOrOpen);
		base.Controls.Add(this.pnlHelp);
		base.Controls.Add(this.pnlRecent);
		base.Controls.Add(this.panelHeadImage);
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
		base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frmChoice";
		base.ShowInTaskbar = false;
		base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "PowerInteractPoint";
		base.TopLeftCornerSize = 0;
		base.TopRightCornerSize = 0;
		base.TransparencyKey = global::System.Drawing.Color.FromArgb(194, 217, 247);
		this.Paint += new global::System.Windows.Forms.PaintEventHandler(this.frmChoice_Paint);
		this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmChoice_FormClosing);
		this.Load += new global::System.EventHandler(this.frmChoice_Load);
		this.pnlHelp.ResumeLayout(false);
		this.pnlRecent.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
}
