/*
 * Runs a WinForms demonstration of indicator controls on three tabs, showing a splash form first
 * and building the main form only once the message loop goes idle. The constructor registers
 * simulated wave channels and a numeric variable by name in the inherited configuration, binds
 * indicators to those names, and connects the configuration and the standard indicator. The Panel
 * tab's indicators are connected only while that tab is selected, and Selecttab also switches the
 * window between a fixed 760 by 480 size and its earlier size. Button text holds the toggle state
 * of the information and properties areas, and UpdateInformationButtonLabels keeps the three
 * buttons' labels consistent. Drag and drop lets a channel name dragged from the list view rebind
 * the drop indicator.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CyveDex;
using CyveDex.Demonstrations;
using CyveDex.Servers.Simulate;
using CyveDex.Channels;
using CyveDex.Controls;
using CyveDex.Logic.Channels;

namespace IndicatorDemonstration
{
	/// <summary>
	/// Demonstration CyveDex Indicators.
	/// </summary>
	public class IndicatorDemo : DemoForm 
	{
		#region significant Vars
		private System.Windows.Forms.Button cmdShowProperties;
		private System.Windows.Forms.PropertyGrid propertiesGridStd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton optShapeEllipse;
		private System.Windows.Forms.RadioButton optShapeRoundedRectangle;
		private System.Windows.Forms.RadioButton optShapeRectangle;
		private System.Windows.Forms.GroupBox groupIndicatorProperties;
		private AxSHDocVw.AxWebBrowser browseStdIndicatorInfo;
		private System.Windows.Forms.Button cmdShowStdIndicatorInfo;
		/// <summary>
		/// Application context shared by Main and AppIdle; its MainForm stays null until the first
		/// idle pass, which is how AppIdle tells that the form has not been built yet.
		/// </summary>
		private static System.Windows.Forms.ApplicationContext context;
		/// <summary>
		/// Splash form shown from Main until AppIdle closes it and sets this field to null.
		/// </summary>
		private static SplashForm splashForm; // Instance of splash form
		private System.Windows.Forms.GroupBox groupStdIndicatorInfo;
		private System.Windows.Forms.TabPage tabIndicatorProperties;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton optBorderStyleRaised;
		private System.Windows.Forms.RadioButton optBorderStyleRoundedwithInset;
		private System.Windows.Forms.RadioButton optBorderStyleRounded;
		private System.Windows.Forms.RadioButton optBorderStyleShadedwithInset;
		private System.Windows.Forms.RadioButton optBorderStyleShaded;
		private System.Windows.Forms.RadioButton optBorderStyleFlat;
		private System.Windows.Forms.RadioButton optBorderStyleEditBox;
		private System.Windows.Forms.RadioButton optBorderStyleIndented;
		private System.Windows.Forms.RadioButton optBorderStyleNone;
		/// <summary>
		/// Indicator on the Properties tab, driven by the "Sinewave" channel and edited through the
		/// property grid and the option buttons.
		/// </summary>
		private Indicator indicatorStandard;
		private System.Windows.Forms.TabPage tabDragAndDrop;
		private System.Windows.Forms.TabPage tabPanel;
		/// <summary>
		/// Receives the triangle-wave channels through ConfigureChannelDetails; a mouse press on it
		/// starts dragging the selected item.
		/// </summary>
		private System.Windows.Forms.ListView listViewChannels;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupDragDropInfo;
		private AxSHDocVw.AxWebBrowser browseDragDropInfo;
		private System.Windows.Forms.Button CmdShowDragDropInfo;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// Bound by name to the "Manual Mode" numeric variable, which the check box sets to 0 or 1.
		/// </summary>
		private Indicator indicatorManualMode;
		private Indicator indicatorLoggingInProgress;
		private Indicator indicatorValidSetpoint;
		private Indicator indicatorSystemSafe;
		private Indicator indicatorSystemLocked;
		private Indicator indicatorModelInPlace;
		private Indicator indicatorDoorOpen;
		private Indicator indicatorExhaustOn;
		private Indicator indicatorWaterOn;
		private Indicator indicatorFanOn;
		private Indicator indicatorEngineOn;
		/// <summary>
		/// Gets its channel from a drop rather than by name at construction.
		/// </summary>
		private Indicator indicatorDragDrop;
		private System.Windows.Forms.Label lblDragDropDesc;
		private System.Windows.Forms.CheckBox chkManualMode;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Container owned by the form; Dispose releases it and what was added to it, such as the
		/// tool tip.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region significant functions
		/// <summary>
		/// Main.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			// Create an application context and run it. This keeps
			// the application running as long as the context 
			// has a mainForm.
			context = new ApplicationContext();
			// Hookup Idle event
			Application.Idle += new EventHandler(AppIdle);
			// The splash is shown at 1 by 1 pixels first so it exists on screen before being sized
			// to its first control and centred.
			splashForm = new SplashForm();
			splashForm.Size = new Size(1, 1);
			splashForm.Show();        
			// Resize splash form to fit image
			splashForm.Size = splashForm.Controls[0].Size;
			// Center on nearest screen
			Screen nearestScreen = Screen.FromControl(splashForm);
			// Centres on the screen nearest the splash; e.g. a working area starting at 0 and 1920
			// wide with a 400-pixel splash gives Left = 0 + 960 - 200 = 760. Top uses the same sum
			// with heights.
			splashForm.Left = nearestScreen.WorkingArea.Left + (nearestScreen.WorkingArea.Width / 2) - (splashForm.Width / 2);
			splashForm.Top = nearestScreen.WorkingArea.Top + (nearestScreen.WorkingArea.Height / 2) - (splashForm.Height / 2);

			// The context has no main form yet; AppIdle supplies one on the first idle event, and
			// the loop then lasts while that form is open.
			Application.Run(context);
		}

		/// <summary>
		/// Creates and shows the main form once the application is idle, then closes the splash form.
		/// </summary>
		/// <param name="sender">Object sending the event.</param>
		/// <param name="e">Event arguments associated with the event.</param>
		private static void AppIdle(object sender, EventArgs e)
		{
			// Guard so the form is built only once, even if another idle event was already queued.
			if( context.MainForm == null )
			{
				// Only create the main form once
				Application.Idle -= new EventHandler(AppIdle);
				// The start time is taken before construction so the two-second minimum includes
				// the time spent building and showing the main form.
				int startTime = Environment.TickCount;
				context.MainForm = new IndicatorDemo();
				context.MainForm.Show();
				// Keep the splash form visible for at least two seconds
				int remainingTime = 2000 - (Environment.TickCount - startTime);
				// E.g. if building took 1500 ms, remainingTime is 500 and the thread sleeps that
				// long; at 2500 ms it is -500 and there is no sleep. The sleep blocks the UI
				// thread, so neither form responds meanwhile.
				if( remainingTime > 0 )
				{
					System.Threading.Thread.Sleep(remainingTime);
				}
				// splashForm must not be used after this point, because it is cleared right after
				// closing.
				splashForm.Close();
				splashForm = null;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public IndicatorDemo()
		{
			// Must run first: every control field used below is created here.
			InitializeComponent();

			// Configure and add a sinewave channel to drive the standard indicator
			SineWave sineWave = new SineWave();
			// A sine wave with maximum 100 feeds the standard indicator, whose two states in
			// InitializeComponent cover -1 to 50 and 51 to 101, so the indicator alternates
			// between them as the wave rises and falls.
			sineWave.Period = 1;
			sineWave.Maximum = 100;
			// Registered under "Sinewave" before the indicator's Source names it.
			configuration.Children.Add( "Sinewave", sineWave );
			indicatorStandard.Source = "Sinewave";

			// Add all the simulation channels required for connection to the indicator onject
			TriangleWave objTriWave;
			// Each triangle wave gets a different period (1, 3, 5, 7, 9, 11, 10, 8, 6, 4) so the
			// panel indicators change state at different times. Each is added under the same name
			// its indicator uses as Source below, and ConfigureChannelDetails also receives
			// listViewChannels. The single local is reused, so each wave must be added before the
			// next one is created.
			objTriWave = new TriangleWave();
			objTriWave.Period = 1;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Engine On", objTriWave );
			ConfigureChannelDetails(objTriWave, "Engine On", 0, 100, "Engine On", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 3;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Fan On", objTriWave );
			ConfigureChannelDetails(objTriWave, "Fan On", 0, 100, "Fan On", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 5;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Water On", objTriWave );
			ConfigureChannelDetails(objTriWave, "Water On", 0, 100, "Water On", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 7;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Exhaust On", objTriWave );
			ConfigureChannelDetails(objTriWave, "Exhaust On", 0, 100, "Exhaust On", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 9;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Door Open", objTriWave );
			ConfigureChannelDetails(objTriWave, "Door Open", 0, 100, "Door Open", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 11;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Valid Setpoint", objTriWave );
			ConfigureChannelDetails(objTriWave, "Valid Setpoint", 0, 100, "Valid Setpoint", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 10;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "System Locked", objTriWave );
			ConfigureChannelDetails(objTriWave, "System Locked", 0, 100, "System Locked", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 8;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "System Safe", objTriWave );
			ConfigureChannelDetails(objTriWave, "System Safe", 0, 100, "System Safe", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 6;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Model In Place", objTriWave );
			ConfigureChannelDetails(objTriWave, "Model In Place", 0, 100, "Model In Place", "", 3, listViewChannels);

			objTriWave = new TriangleWave();
			objTriWave.Period = 4;
			objTriWave.Maximum = 100;
			configuration.Children.Add( "Logging In Progress", objTriWave );
			ConfigureChannelDetails(objTriWave, "Logging In Progress", 0, 100, "Logging In Progress", "", 3, listViewChannels);

			// Unlike the waves, the Manual Mode variable is not passed to ConfigureChannelDetails;
			// its value comes only from chkManualMode.
			NumericVariable chanNumericVariable1 = new NumericVariable();
			configuration.Children.Add( "Manual Mode", chanNumericVariable1 );

			// Associate channels with indicators on "Panel Example" tab
			indicatorEngineOn.Source = "Engine On";
			// Source strings must match exactly the names passed to configuration.Children.Add
			// above.
			indicatorFanOn.Source = "Fan On";
			indicatorWaterOn.Source = "Water On";
			indicatorExhaustOn.Source = "Exhaust On";
			indicatorDoorOpen.Source = "Door Open";
			indicatorValidSetpoint.Source = "Valid Setpoint";
			indicatorSystemLocked.Source = "System Locked";
			indicatorSystemSafe.Source = "System Safe";
			indicatorModelInPlace.Source = "Model In Place";
			indicatorLoggingInProgress.Source = "Logging In Progress";
			indicatorManualMode.Source = "Manual Mode";

			// Adjust the values of the Manual Mode variable for visibility on indicators
			chkManualMode_CheckedChanged( null, null );

			// Setup "Standard Properties" tab indicator shape and border
			setShape( optShapeEllipse, indicatorStandard );
			// InitializeComponent leaves optShapeEllipse checked while the indicator's Shape is
			// RoundedRectangle, and optBorderStyleShadedwithInset checked while its BorderStyle is
			// Shaded. Every shape and border option button is passed in turn to the shared helpers
			// with the standard indicator, and optBorderStyleRaised is passed twice.
			setShape( optShapeRectangle, indicatorStandard );
			setShape( optShapeRoundedRectangle, indicatorStandard );
			setBorderStyle( optBorderStyleNone, indicatorStandard );
			setBorderStyle( optBorderStyleFlat, indicatorStandard );
			setBorderStyle( optBorderStyleRaised, indicatorStandard );
			setBorderStyle( optBorderStyleIndented, indicatorStandard );
			setBorderStyle( optBorderStyleEditBox, indicatorStandard );
			setBorderStyle( optBorderStyleRaised, indicatorStandard );
			setBorderStyle( optBorderStyleShaded, indicatorStandard );
			setBorderStyle( optBorderStyleShadedwithInset, indicatorStandard );
			setBorderStyle( optBorderStyleRounded, indicatorStandard );
			setBorderStyle( optBorderStyleRoundedwithInset, indicatorStandard );
			// Called directly with null arguments to lay out the tab and information areas before
			// the form is first shown; the handler does not read its arguments.
			Demo_Resize( null, null );

			// The configuration is connected before the standard indicator. The panel indicators
			// stay disconnected here and are connected by Selecttab.
			configuration.Connect();
			indicatorStandard.Connect();

			// The browser's Navigate takes its optional arguments by reference as objects: 0 for
			// flags and empty strings for target frame, post data and headers. Both pages are
			// loaded from the application's startup folder.
			object nopras = 0;
			object emptypras = "";
			browseStdIndicatorInfo.Navigate(Application.StartupPath + "\\StandardIndicatorInfo.htm", ref nopras, ref emptypras, ref emptypras, ref emptypras);
			browseDragDropInfo.Navigate(Application.StartupPath + "\\DragDropInfo.htm", ref nopras, ref emptypras, ref emptypras, ref emptypras);

			// Applied last, after every control and channel is set up.
			configurePropertyGrid( propertiesGridStd );
		}
		#endregion

		#region RequiredCode
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer;
			// base.Dispose always runs.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			CyveDex.Controls.State state1 = new CyveDex.Controls.State();
			CyveDex.Controls.State state2 = new CyveDex.Controls.State();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IndicatorDemo));
			CyveDex.Controls.State state3 = new CyveDex.Controls.State();
			CyveDex.Controls.State state4 = new CyveDex.Controls.State();
			CyveDex.Controls.State state5 = new CyveDex.Controls.State();
			CyveDex.Controls.State state6 = new CyveDex.Controls.State();
			CyveDex.Controls.State state7 = new CyveDex.Controls.State();
			CyveDex.Controls.State state8 = new CyveDex.Controls.State();
			CyveDex.Controls.State state9 = new CyveDex.Controls.State();
			CyveDex.Controls.State state10 = new CyveDex.Controls.State();
			CyveDex.Controls.State state11 = new CyveDex.Controls.State();
			CyveDex.Controls.State state12 = new CyveDex.Controls.State();
			CyveDex.Controls.State state13 = new CyveDex.Controls.State();
			CyveDex.Controls.State state14 = new CyveDex.Controls.State();
			CyveDex.Controls.State state15 = new CyveDex.Controls.State();
			CyveDex.Controls.State state16 = new CyveDex.Controls.State();
			CyveDex.Controls.State state17 = new CyveDex.Controls.State();
			CyveDex.Controls.State state18 = new CyveDex.Controls.State();
			CyveDex.Controls.State state19 = new CyveDex.Controls.State();
			CyveDex.Controls.State state20 = new CyveDex.Controls.State();
			CyveDex.Controls.State state21 = new CyveDex.Controls.State();
			CyveDex.Controls.State state22 = new CyveDex.Controls.State();
			CyveDex.Controls.State state23 = new CyveDex.Controls.State();
			CyveDex.Controls.State state24 = new CyveDex.Controls.State();
			CyveDex.Controls.State state25 = new CyveDex.Controls.State();
			CyveDex.Controls.State state26 = new CyveDex.Controls.State();
			this.tabIndicatorProperties = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.optBorderStyleShadedwithInset = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRoundedwithInset = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRaised = new System.Windows.Forms.RadioButton();
			this.optBorderStyleRounded = new System.Windows.Forms.RadioButton();
			this.optBorderStyleShaded = new System.Windows.Forms.RadioButton();
			this.optBorderStyleFlat = new System.Windows.Forms.RadioButton();
			this.optBorderStyleEditBox = new System.Windows.Forms.RadioButton();
			this.optBorderStyleIndented = new System.Windows.Forms.RadioButton();
			this.optBorderStyleNone = new System.Windows.Forms.RadioButton();
			this.indicatorStandard = new CyveDex.Controls.Indicator();
			this.cmdShowStdIndicatorInfo = new System.Windows.Forms.Button();
			this.cmdShowProperties = new System.Windows.Forms.Button();
			this.groupStdIndicatorInfo = new System.Windows.Forms.GroupBox();
			this.browseStdIndicatorInfo = new AxSHDocVw.AxWebBrowser();
			this.groupIndicatorProperties = new System.Windows.Forms.GroupBox();
			this.propertiesGridStd = new System.Windows.Forms.PropertyGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.optShapeEllipse = new System.Windows.Forms.RadioButton();
			this.optShapeRoundedRectangle = new System.Windows.Forms.RadioButton();
			this.optShapeRectangle = new System.Windows.Forms.RadioButton();
			this.tabDragAndDrop = new System.Windows.Forms.TabPage();
			this.indicatorDragDrop = new CyveDex.Controls.Indicator();
			this.lblDragDropDesc = new System.Windows.Forms.Label();
			this.listViewChannels = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label3 = new System.Windows.Forms.Label();
			this.groupDragDropInfo = new System.Windows.Forms.GroupBox();
			this.browseDragDropInfo = new AxSHDocVw.AxWebBrowser();
			this.CmdShowDragDropInfo = new System.Windows.Forms.Button();
			this.tabPanel = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.chkManualMode = new System.Windows.Forms.CheckBox();
			this.indicatorManualMode = new CyveDex.Controls.Indicator();
			this.label22 = new System.Windows.Forms.Label();
			this.indicatorLoggingInProgress = new CyveDex.Controls.Indicator();
			this.indicatorValidSetpoint = new CyveDex.Controls.Indicator();
			this.indicatorSystemSafe = new CyveDex.Controls.Indicator();
			this.label18 = new System.Windows.Forms.Label();
			this.indicatorSystemLocked = new CyveDex.Controls.Indicator();
			this.indicatorModelInPlace = new CyveDex.Controls.Indicator();
			this.indicatorDoorOpen = new CyveDex.Controls.Indicator();
			this.indicatorExhaustOn = new CyveDex.Controls.Indicator();
			this.indicatorWaterOn = new CyveDex.Controls.Indicator();
			this.label6 = new System.Windows.Forms.Label();
			this.indicatorFanOn = new CyveDex.Controls.Indicator();
			this.label5 = new System.Windows.Forms.Label();
			this.indicatorEngineOn = new CyveDex.Controls.Indicator();
			this.label4 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tabControl.SuspendLayout();
			this.tabIndicatorProperties.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupStdIndicatorInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.browseStdIndicatorInfo)).BeginInit();
			this.groupIndicatorProperties.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabDragAndDrop.SuspendLayout();
			this.groupDragDropInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.browseDragDropInfo)).BeginInit();
			this.tabPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdClose
			// 
			this.cmdClose.Visible = true;
			// 
			// tabControl
			// 
			this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.tabIndicatorProperties,
																					 this.tabDragAndDrop,
																					 this.tabPanel});
			this.tabControl.ItemSize = new System.Drawing.Size(59, 18);
			this.tabControl.Visible = true;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.Selecttab);
			// 
			// tabIndicatorProperties
			// 
			this.tabIndicatorProperties.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.groupBox2,
																								 this.indicatorStandard,
																								 this.cmdShowStdIndicatorInfo,
																								 this.cmdShowProperties,
																								 this.groupStdIndicatorInfo,
																								 this.groupIndicatorProperties,
																								 this.label1,
																								 this.groupBox3});
			this.tabIndicatorProperties.Location = new System.Drawing.Point(4, 22);
			this.tabIndicatorProperties.Name = "tabIndicatorProperties";
			this.tabIndicatorProperties.Size = new System.Drawing.Size(728, 374);
			this.tabIndicatorProperties.TabIndex = 0;
			this.tabIndicatorProperties.Text = "Properties";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.optBorderStyleShadedwithInset,
																					this.optBorderStyleRoundedwithInset,
																					this.optBorderStyleRaised,
																					this.optBorderStyleRounded,
																					this.optBorderStyleShaded,
																					this.optBorderStyleFlat,
																					this.optBorderStyleEditBox,
																					this.optBorderStyleIndented,
																					this.optBorderStyleNone});
			this.groupBox2.ForeColor = System.Drawing.Color.Black;
			this.groupBox2.Location = new System.Drawing.Point(208, 152);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(152, 136);
			this.groupBox2.TabIndex = 43;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Border Style";
			this.toolTip.SetToolTip(this.groupBox2, "Set the indicator\'s border style");
			// 
			// optBorderStyleShadedwithInset
			// 
			this.optBorderStyleShadedwithInset.Checked = true;
			this.optBorderStyleShadedwithInset.Location = new System.Drawing.Point(80, 36);
			this.optBorderStyleShadedwithInset.Name = "optBorderStyleShadedwithInset";
			this.optBorderStyleShadedwithInset.Size = new System.Drawing.Size(72, 32);
			this.optBorderStyleShadedwithInset.TabIndex = 6;
			this.optBorderStyleShadedwithInset.TabStop = true;
			this.optBorderStyleShadedwithInset.Tag = "2";
			this.optBorderStyleShadedwithInset.Text = "Shaded with Inset";
			this.toolTip.SetToolTip(this.optBorderStyleShadedwithInset, "Set the indicator\'s border style to shaded with inset");
			this.optBorderStyleShadedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleRoundedwithInset
			// 
			this.optBorderStyleRoundedwithInset.Location = new System.Drawing.Point(80, 84);
			this.optBorderStyleRoundedwithInset.Name = "optBorderStyleRoundedwithInset";
			this.optBorderStyleRoundedwithInset.Size = new System.Drawing.Size(72, 32);
			this.optBorderStyleRoundedwithInset.TabIndex = 8;
			this.optBorderStyleRoundedwithInset.Tag = "2";
			this.optBorderStyleRoundedwithInset.Text = "Rounded with Inset";
			this.toolTip.SetToolTip(this.optBorderStyleRoundedwithInset, "Set the indicator\'s border style to rounded with inset");
			this.optBorderStyleRoundedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleRaised
			// 
			this.optBorderStyleRaised.Location = new System.Drawing.Point(8, 112);
			this.optBorderStyleRaised.Name = "optBorderStyleRaised";
			this.optBorderStyleRaised.Size = new System.Drawing.Size(64, 24);
			this.optBorderStyleRaised.TabIndex = 4;
			this.optBorderStyleRaised.Tag = "1";
			this.optBorderStyleRaised.Text = "Raised";
			this.toolTip.SetToolTip(this.optBorderStyleRaised, "Set the indicator\'s border style to raised");
			this.optBorderStyleRaised.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleRounded
			// 
			this.optBorderStyleRounded.Location = new System.Drawing.Point(80, 64);
			this.optBorderStyleRounded.Name = "optBorderStyleRounded";
			this.optBorderStyleRounded.Size = new System.Drawing.Size(72, 24);
			this.optBorderStyleRounded.TabIndex = 7;
			this.optBorderStyleRounded.Tag = "2";
			this.optBorderStyleRounded.Text = "Rounded";
			this.toolTip.SetToolTip(this.optBorderStyleRounded, "Set the indicator\'s border style to rounded");
			this.optBorderStyleRounded.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleShaded
			// 
			this.optBorderStyleShaded.Location = new System.Drawing.Point(80, 20);
			this.optBorderStyleShaded.Name = "optBorderStyleShaded";
			this.optBorderStyleShaded.Size = new System.Drawing.Size(72, 16);
			this.optBorderStyleShaded.TabIndex = 5;
			this.optBorderStyleShaded.Tag = "2";
			this.optBorderStyleShaded.Text = "Shaded";
			this.toolTip.SetToolTip(this.optBorderStyleShaded, "Set the indicator\'s border style to shaded");
			this.optBorderStyleShaded.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleFlat
			// 
			this.optBorderStyleFlat.Location = new System.Drawing.Point(8, 40);
			this.optBorderStyleFlat.Name = "optBorderStyleFlat";
			this.optBorderStyleFlat.Size = new System.Drawing.Size(56, 24);
			this.optBorderStyleFlat.TabIndex = 1;
			this.optBorderStyleFlat.Tag = "2";
			this.optBorderStyleFlat.Text = "Flat";
			this.toolTip.SetToolTip(this.optBorderStyleFlat, "Set the indicator\'s border style to flat");
			this.optBorderStyleFlat.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleEditBox
			// 
			this.optBorderStyleEditBox.Location = new System.Drawing.Point(8, 88);
			this.optBorderStyleEditBox.Name = "optBorderStyleEditBox";
			this.optBorderStyleEditBox.Size = new System.Drawing.Size(72, 24);
			this.optBorderStyleEditBox.TabIndex = 3;
			this.optBorderStyleEditBox.Tag = "2";
			this.optBorderStyleEditBox.Text = "Edit Box";
			this.toolTip.SetToolTip(this.optBorderStyleEditBox, "Set the indicator\'s border style to edit box");
			this.optBorderStyleEditBox.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleIndented
			// 
			this.optBorderStyleIndented.Location = new System.Drawing.Point(8, 64);
			this.optBorderStyleIndented.Name = "optBorderStyleIndented";
			this.optBorderStyleIndented.Size = new System.Drawing.Size(72, 24);
			this.optBorderStyleIndented.TabIndex = 2;
			this.optBorderStyleIndented.Tag = "2";
			this.optBorderStyleIndented.Text = "Indented";
			this.toolTip.SetToolTip(this.optBorderStyleIndented, "Set the indicator\'s border style to indented");
			this.optBorderStyleIndented.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// optBorderStyleNone
			// 
			this.optBorderStyleNone.Location = new System.Drawing.Point(8, 16);
			this.optBorderStyleNone.Name = "optBorderStyleNone";
			this.optBorderStyleNone.Size = new System.Drawing.Size(56, 24);
			this.optBorderStyleNone.TabIndex = 0;
			this.optBorderStyleNone.Tag = "0";
			this.optBorderStyleNone.Text = "None";
			this.toolTip.SetToolTip(this.optBorderStyleNone, "Set the indicator\'s border style to none");
			this.optBorderStyleNone.CheckedChanged += new System.EventHandler(this.setBorderStyle);
			// 
			// indicatorStandard
			// 
			this.indicatorStandard.BorderStyle = CyveDex.Controls.BorderStyles.Shaded;
			this.indicatorStandard.BorderWidth = 0.15F;
			this.indicatorStandard.Location = new System.Drawing.Point(72, 80);
			this.indicatorStandard.Name = "indicatorStandard";
			this.indicatorStandard.Shape = CyveDex.Controls.Shapes.RoundedRectangle;
			this.indicatorStandard.Size = new System.Drawing.Size(66, 66);
			state1.BorderColor = System.Drawing.Color.DarkRed;
			state1.RangeMaximum = 50;
			state1.RangeMinimum = -1;
			state1.SingleValueType = false;
			state2.BackColor = System.Drawing.Color.Green;
			state2.BorderColor = System.Drawing.Color.DarkGreen;
			state2.RangeMaximum = 101;
			state2.RangeMinimum = 51;
			state2.SingleValueType = false;
			this.indicatorStandard.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														state1,
																														state2});
			this.indicatorStandard.TabIndex = 0;
			this.indicatorStandard.Text = "";
			this.indicatorStandard.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			this.indicatorStandard.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.indicatorStandard_PropertyChanged);
			// 
			// cmdShowStdIndicatorInfo
			// 
			this.cmdShowStdIndicatorInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdShowStdIndicatorInfo.Location = new System.Drawing.Point(272, 340);
			this.cmdShowStdIndicatorInfo.Name = "cmdShowStdIndicatorInfo";
			this.cmdShowStdIndicatorInfo.Size = new System.Drawing.Size(88, 24);
			this.cmdShowStdIndicatorInfo.TabIndex = 42;
			this.cmdShowStdIndicatorInfo.Text = "Information <<";
			this.toolTip.SetToolTip(this.cmdShowStdIndicatorInfo, "View information about the indicator properties demostration");
			this.cmdShowStdIndicatorInfo.Click += new System.EventHandler(this.cmdShowStdIndicatorInfo_Click);
			// 
			// cmdShowProperties
			// 
			this.cmdShowProperties.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdShowProperties.Location = new System.Drawing.Point(272, 310);
			this.cmdShowProperties.Name = "cmdShowProperties";
			this.cmdShowProperties.Size = new System.Drawing.Size(88, 24);
			this.cmdShowProperties.TabIndex = 41;
			this.cmdShowProperties.Text = "Properties >>";
			this.toolTip.SetToolTip(this.cmdShowProperties, "View and modify the indicator\'s properties");
			this.cmdShowProperties.Click += new System.EventHandler(this.cmdShowProperties_Click);
			// 
			// groupStdIndicatorInfo
			// 
			this.groupStdIndicatorInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.browseStdIndicatorInfo});
			this.groupStdIndicatorInfo.Location = new System.Drawing.Point(448, 200);
			this.groupStdIndicatorInfo.Name = "groupStdIndicatorInfo";
			this.groupStdIndicatorInfo.Size = new System.Drawing.Size(272, 280);
			this.groupStdIndicatorInfo.TabIndex = 39;
			this.groupStdIndicatorInfo.TabStop = false;
			this.groupStdIndicatorInfo.Text = "Information";
			// 
			// browseStdIndicatorInfo
			// 
			this.browseStdIndicatorInfo.ContainingControl = this;
			this.browseStdIndicatorInfo.Enabled = true;
			this.browseStdIndicatorInfo.Location = new System.Drawing.Point(8, 16);
			this.browseStdIndicatorInfo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browseStdIndicatorInfo.OcxState")));
			this.browseStdIndicatorInfo.Size = new System.Drawing.Size(300, 150);
			this.browseStdIndicatorInfo.TabIndex = 0;
			// 
			// groupIndicatorProperties
			// 
			this.groupIndicatorProperties.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.propertiesGridStd});
			this.groupIndicatorProperties.Location = new System.Drawing.Point(416, 8);
			this.groupIndicatorProperties.Name = "groupIndicatorProperties";
			this.groupIndicatorProperties.Size = new System.Drawing.Size(280, 320);
			this.groupIndicatorProperties.TabIndex = 40;
			this.groupIndicatorProperties.TabStop = false;
			this.groupIndicatorProperties.Tag = "";
			this.groupIndicatorProperties.Text = "Control Properties";
			this.groupIndicatorProperties.Visible = false;
			// 
			// propertiesGridStd
			// 
			this.propertiesGridStd.CommandsVisibleIfAvailable = true;
			this.propertiesGridStd.HelpVisible = false;
			this.propertiesGridStd.LargeButtons = false;
			this.propertiesGridStd.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertiesGridStd.Location = new System.Drawing.Point(8, 16);
			this.propertiesGridStd.Name = "propertiesGridStd";
			this.propertiesGridStd.SelectedObject = this.indicatorStandard;
			this.propertiesGridStd.Size = new System.Drawing.Size(248, 248);
			this.propertiesGridStd.TabIndex = 0;
			this.propertiesGridStd.Text = "StdDialPropertyGrid";
			this.propertiesGridStd.ToolbarVisible = false;
			this.propertiesGridStd.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertiesGridStd.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(352, 55);
			this.label1.TabIndex = 38;
			this.label1.Text = @"A indicator has many properties and can be connected to other CyveDex objects. Here the indicator is connected to a CyveDex sinewave component, where the state of the indicator is either set to Red (0-50), or Green (51-100) depending on the sinewave value.";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.optShapeEllipse,
																					this.optShapeRoundedRectangle,
																					this.optShapeRectangle});
			this.groupBox3.ForeColor = System.Drawing.Color.Black;
			this.groupBox3.Location = new System.Drawing.Point(208, 72);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(152, 72);
			this.groupBox3.TabIndex = 36;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Shape";
			this.toolTip.SetToolTip(this.groupBox3, "Set the indicator\'s shape");
			// 
			// optShapeEllipse
			// 
			this.optShapeEllipse.Checked = true;
			this.optShapeEllipse.Location = new System.Drawing.Point(80, 16);
			this.optShapeEllipse.Name = "optShapeEllipse";
			this.optShapeEllipse.Size = new System.Drawing.Size(96, 24);
			this.optShapeEllipse.TabIndex = 2;
			this.optShapeEllipse.TabStop = true;
			this.optShapeEllipse.Tag = "0";
			this.optShapeEllipse.Text = "Ellipse";
			this.toolTip.SetToolTip(this.optShapeEllipse, "Set the indicator\'s shape to ellipse");
			this.optShapeEllipse.CheckedChanged += new System.EventHandler(this.setShape);
			// 
			// optShapeRoundedRectangle
			// 
			this.optShapeRoundedRectangle.Location = new System.Drawing.Point(8, 40);
			this.optShapeRoundedRectangle.Name = "optShapeRoundedRectangle";
			this.optShapeRoundedRectangle.Size = new System.Drawing.Size(128, 24);
			this.optShapeRoundedRectangle.TabIndex = 1;
			this.optShapeRoundedRectangle.Tag = "2";
			this.optShapeRoundedRectangle.Text = "Rounded Rectangle";
			this.toolTip.SetToolTip(this.optShapeRoundedRectangle, "Set the indicator\'s shape to rounded rectangle");
			this.optShapeRoundedRectangle.CheckedChanged += new System.EventHandler(this.setShape);
			// 
			// optShapeRectangle
			// 
			this.optShapeRectangle.Location = new System.Drawing.Point(8, 16);
			this.optShapeRectangle.Name = "optShapeRectangle";
			this.optShapeRectangle.Size = new System.Drawing.Size(80, 24);
			this.optShapeRectangle.TabIndex = 0;
			this.optShapeRectangle.Tag = "1";
			this.optShapeRectangle.Text = "Rectangle";
			this.toolTip.SetToolTip(this.optShapeRectangle, "Set the indicator\'s shape to rectangle");
			this.optShapeRectangle.CheckedChanged += new System.EventHandler(this.setShape);
			// 
			// tabDragAndDrop
			// 
			this.tabDragAndDrop.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.indicatorDragDrop,
																						 this.lblDragDropDesc,
																						 this.listViewChannels,
																						 this.label3,
																						 this.groupDragDropInfo,
																						 this.CmdShowDragDropInfo});
			this.tabDragAndDrop.Location = new System.Drawing.Point(4, 22);
			this.tabDragAndDrop.Name = "tabDragAndDrop";
			this.tabDragAndDrop.Size = new System.Drawing.Size(728, 374);
			this.tabDragAndDrop.TabIndex = 2;
			this.tabDragAndDrop.Text = "Drag and Drop";
			// 
			// indicatorDragDrop
			// 
			this.indicatorDragDrop.AllowDrop = true;
			this.indicatorDragDrop.Location = new System.Drawing.Point(232, 224);
			this.indicatorDragDrop.Name = "indicatorDragDrop";
			this.indicatorDragDrop.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorDragDrop.Size = new System.Drawing.Size(32, 32);
			state3.RangeMaximum = 50;
			state3.SingleValueType = false;
			state4.BackColor = System.Drawing.Color.Green;
			state4.BorderColor = System.Drawing.Color.Green;
			state4.RangeMinimum = 50;
			state4.SingleValueType = false;
			this.indicatorDragDrop.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														 state3,
																														 state4});
			this.indicatorDragDrop.TabIndex = 28;
			this.indicatorDragDrop.Text = "";
			this.indicatorDragDrop.UseSourceFormat = false;
			this.indicatorDragDrop.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			this.indicatorDragDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.indicatorDragDrop_DragDrop);
			this.indicatorDragDrop.DragOver += new System.Windows.Forms.DragEventHandler(this.indicatorDragDrop_DragOver);
			// 
			// lblDragDropDesc
			// 
			this.lblDragDropDesc.AllowDrop = true;
			this.lblDragDropDesc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDragDropDesc.Location = new System.Drawing.Point(64, 232);
			this.lblDragDropDesc.Name = "lblDragDropDesc";
			this.lblDragDropDesc.Size = new System.Drawing.Size(168, 24);
			this.lblDragDropDesc.TabIndex = 27;
			this.lblDragDropDesc.Text = "Drop me a Channel";
			this.lblDragDropDesc.DragDrop += new System.Windows.Forms.DragEventHandler(this.indicatorDragDrop_DragDrop);
			this.lblDragDropDesc.DragOver += new System.Windows.Forms.DragEventHandler(this.indicatorDragDrop_DragOver);
			// 
			// listViewChannels
			// 
			this.listViewChannels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.columnHeader1,
																							   this.columnHeader2});
			this.listViewChannels.FullRowSelect = true;
			this.listViewChannels.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewChannels.Location = new System.Drawing.Point(8, 64);
			this.listViewChannels.MultiSelect = false;
			this.listViewChannels.Name = "listViewChannels";
			this.listViewChannels.Size = new System.Drawing.Size(352, 136);
			this.listViewChannels.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewChannels.TabIndex = 26;
			this.toolTip.SetToolTip(this.listViewChannels, "Select a channel to drag onto the indicator");
			this.listViewChannels.View = System.Windows.Forms.View.Details;
			this.listViewChannels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewChannels_MouseDown);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 160;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 160;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(352, 40);
			this.label3.TabIndex = 25;
			this.label3.Text = "The indicator supports drag and drop. This demo shows how a channel can be droppe" +
				"d on the indicator and then automatically connects to the channel.";
			// 
			// groupDragDropInfo
			// 
			this.groupDragDropInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.browseDragDropInfo});
			this.groupDragDropInfo.Location = new System.Drawing.Point(368, 8);
			this.groupDragDropInfo.Name = "groupDragDropInfo";
			this.groupDragDropInfo.Size = new System.Drawing.Size(232, 280);
			this.groupDragDropInfo.TabIndex = 23;
			this.groupDragDropInfo.TabStop = false;
			this.groupDragDropInfo.Text = "Information";
			// 
			// browseDragDropInfo
			// 
			this.browseDragDropInfo.ContainingControl = this;
			this.browseDragDropInfo.Enabled = true;
			this.browseDragDropInfo.Location = new System.Drawing.Point(8, 16);
			this.browseDragDropInfo.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("browseDragDropInfo.OcxState")));
			this.browseDragDropInfo.Size = new System.Drawing.Size(344, 256);
			this.browseDragDropInfo.TabIndex = 0;
			// 
			// CmdShowDragDropInfo
			// 
			this.CmdShowDragDropInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CmdShowDragDropInfo.Location = new System.Drawing.Point(272, 340);
			this.CmdShowDragDropInfo.Name = "CmdShowDragDropInfo";
			this.CmdShowDragDropInfo.Size = new System.Drawing.Size(88, 24);
			this.CmdShowDragDropInfo.TabIndex = 24;
			this.CmdShowDragDropInfo.Text = "Information <<";
			this.toolTip.SetToolTip(this.CmdShowDragDropInfo, "View information about the drag and drop demonstration");
			this.CmdShowDragDropInfo.Click += new System.EventHandler(this.CmdShowDragDropInfo_Click);
			// 
			// tabPanel
			// 
			this.tabPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.label2,
																				   this.chkManualMode,
																				   this.indicatorManualMode,
																				   this.label22,
																				   this.indicatorLoggingInProgress,
																				   this.indicatorValidSetpoint,
																				   this.indicatorSystemSafe,
																				   this.label18,
																				   this.indicatorSystemLocked,
																				   this.indicatorModelInPlace,
																				   this.indicatorDoorOpen,
																				   this.indicatorExhaustOn,
																				   this.indicatorWaterOn,
																				   this.label6,
																				   this.indicatorFanOn,
																				   this.label5,
																				   this.indicatorEngineOn,
																				   this.label4,
																				   this.label7});
			this.tabPanel.Location = new System.Drawing.Point(4, 22);
			this.tabPanel.Name = "tabPanel";
			this.tabPanel.Size = new System.Drawing.Size(728, 374);
			this.tabPanel.TabIndex = 3;
			this.tabPanel.Text = "Panel";
			this.tabPanel.Click += new System.EventHandler(this.tabPanel_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(104, 240);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 24);
			this.label2.TabIndex = 72;
			this.label2.Text = "Manual Mode";
			// 
			// chkManualMode
			// 
			this.chkManualMode.Location = new System.Drawing.Point(280, 240);
			this.chkManualMode.Name = "chkManualMode";
			this.chkManualMode.Size = new System.Drawing.Size(16, 24);
			this.chkManualMode.TabIndex = 71;
			this.chkManualMode.CheckedChanged += new System.EventHandler(this.chkManualMode_CheckedChanged);
			// 
			// indicatorManualMode
			// 
			this.indicatorManualMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.indicatorManualMode.Location = new System.Drawing.Point(272, 280);
			this.indicatorManualMode.Name = "indicatorManualMode";
			this.indicatorManualMode.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorManualMode.Size = new System.Drawing.Size(32, 32);
			state5.RangeMaximum = 50;
			state5.RangeMinimum = -1;
			state6.BackColor = System.Drawing.Color.Green;
			state6.BorderColor = System.Drawing.Color.Green;
			state6.RangeMaximum = 101;
			state6.RangeMinimum = 50;
			state6.SingleValue = 1;
			this.indicatorManualMode.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														  state5,
																														  state6});
			this.indicatorManualMode.TabIndex = 70;
			this.indicatorManualMode.Text = "";
			this.indicatorManualMode.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label22.Location = new System.Drawing.Point(104, 288);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(136, 24);
			this.label22.TabIndex = 63;
			this.label22.Text = "Manual Mode";
			// 
			// indicatorLoggingInProgress
			// 
			this.indicatorLoggingInProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.indicatorLoggingInProgress.Location = new System.Drawing.Point(408, 184);
			this.indicatorLoggingInProgress.Name = "indicatorLoggingInProgress";
			this.indicatorLoggingInProgress.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorLoggingInProgress.Size = new System.Drawing.Size(144, 32);
			state7.RangeMaximum = 50;
			state7.RangeMinimum = -1;
			state7.SingleValueType = false;
			state8.BackColor = System.Drawing.Color.Green;
			state8.BorderColor = System.Drawing.Color.Green;
			state8.RangeMaximum = 101;
			state8.RangeMinimum = 50;
			state8.SingleValueType = false;
			this.indicatorLoggingInProgress.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																															 state7,
																															 state8});
			this.indicatorLoggingInProgress.TabIndex = 60;
			this.indicatorLoggingInProgress.Text = "";
			this.indicatorLoggingInProgress.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// indicatorValidSetpoint
			// 
			this.indicatorValidSetpoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.indicatorValidSetpoint.Location = new System.Drawing.Point(408, 136);
			this.indicatorValidSetpoint.Name = "indicatorValidSetpoint";
			this.indicatorValidSetpoint.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorValidSetpoint.Size = new System.Drawing.Size(144, 32);
			state9.RangeMaximum = 50;
			state9.RangeMinimum = -1;
			state9.SingleValueType = false;
			state10.BackColor = System.Drawing.Color.Green;
			state10.BorderColor = System.Drawing.Color.Green;
			state10.RangeMaximum = 101;
			state10.RangeMinimum = 50;
			state10.SingleValueType = false;
			this.indicatorValidSetpoint.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														  state9,
																														  state10});
			this.indicatorValidSetpoint.TabIndex = 58;
			this.indicatorValidSetpoint.Text = "";
			this.indicatorValidSetpoint.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// indicatorSystemSafe
			// 
			this.indicatorSystemSafe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.indicatorSystemSafe.Location = new System.Drawing.Point(408, 88);
			this.indicatorSystemSafe.Name = "indicatorSystemSafe";
			this.indicatorSystemSafe.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorSystemSafe.Size = new System.Drawing.Size(144, 32);
			state11.RangeMaximum = 50;
			state11.RangeMinimum = -1;
			state11.SingleValueType = false;
			state12.BackColor = System.Drawing.Color.Green;
			state12.BorderColor = System.Drawing.Color.Green;
			state12.RangeMaximum = 101;
			state12.RangeMinimum = 50;
			state12.SingleValueType = false;
			this.indicatorSystemSafe.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														  state11,
																														  state12});
			this.indicatorSystemSafe.TabIndex = 56;
			this.indicatorSystemSafe.Text = "";
			this.indicatorSystemSafe.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label18.Location = new System.Drawing.Point(104, 192);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(168, 24);
			this.label18.TabIndex = 55;
			this.label18.Text = "Exhaust On";
			// 
			// indicatorSystemLocked
			// 
			this.indicatorSystemLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.indicatorSystemLocked.Location = new System.Drawing.Point(408, 40);
			this.indicatorSystemLocked.Name = "indicatorSystemLocked";
			this.indicatorSystemLocked.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorSystemLocked.Size = new System.Drawing.Size(144, 32);
			state13.RangeMaximum = 50;
			state13.RangeMinimum = -1;
			state13.SingleValueType = false;
			state14.BackColor = System.Drawing.Color.Green;
			state14.BorderColor = System.Drawing.Color.Green;
			state14.RangeMaximum = 101;
			state14.RangeMinimum = 50;
			state14.SingleValueType = false;
			this.indicatorSystemLocked.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																															state13,
																															state14});
			this.indicatorSystemLocked.TabIndex = 54;
			this.indicatorSystemLocked.Text = "";
			this.indicatorSystemLocked.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// indicatorModelInPlace
			// 
			this.indicatorModelInPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.indicatorModelInPlace.Location = new System.Drawing.Point(408, 280);
			this.indicatorModelInPlace.Name = "indicatorModelInPlace";
			this.indicatorModelInPlace.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorModelInPlace.Size = new System.Drawing.Size(144, 32);
			state15.RangeMaximum = 50;
			state15.RangeMinimum = -1;
			state15.SingleValueType = false;
			state16.BackColor = System.Drawing.Color.Green;
			state16.BorderColor = System.Drawing.Color.Green;
			state16.RangeMaximum = 101;
			state16.RangeMinimum = 50;
			state16.SingleValueType = false;
			this.indicatorModelInPlace.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														   state15,
																														   state16});
			this.indicatorModelInPlace.TabIndex = 40;
			this.indicatorModelInPlace.Text = "";
			this.indicatorModelInPlace.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// indicatorDoorOpen
			// 
			this.indicatorDoorOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.indicatorDoorOpen.Location = new System.Drawing.Point(408, 232);
			this.indicatorDoorOpen.Name = "indicatorDoorOpen";
			this.indicatorDoorOpen.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorDoorOpen.Size = new System.Drawing.Size(144, 32);
			state17.RangeMaximum = 50;
			state17.RangeMinimum = -1;
			state17.SingleValueType = false;
			state18.BackColor = System.Drawing.Color.Green;
			state18.BorderColor = System.Drawing.Color.Green;
			state18.RangeMaximum = 101;
			state18.RangeMinimum = 50;
			state18.SingleValueType = false;
			this.indicatorDoorOpen.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														 state17,
																														 state18});
			this.indicatorDoorOpen.TabIndex = 38;
			this.indicatorDoorOpen.Text = "";
			this.indicatorDoorOpen.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// indicatorExhaustOn
			// 
			this.indicatorExhaustOn.Location = new System.Drawing.Point(272, 184);
			this.indicatorExhaustOn.Name = "indicatorExhaustOn";
			this.indicatorExhaustOn.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorExhaustOn.Size = new System.Drawing.Size(32, 32);
			state19.RangeMaximum = 50;
			state19.RangeMinimum = -1;
			state19.SingleValueType = false;
			state20.BackColor = System.Drawing.Color.Green;
			state20.BorderColor = System.Drawing.Color.Green;
			state20.RangeMaximum = 101;
			state20.RangeMinimum = 50;
			state20.SingleValueType = false;
			this.indicatorExhaustOn.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														 state19,
																														 state20});
			this.indicatorExhaustOn.TabIndex = 36;
			this.indicatorExhaustOn.Text = "";
			this.indicatorExhaustOn.UseSourceFormat = false;
			this.indicatorExhaustOn.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// indicatorWaterOn
			// 
			this.indicatorWaterOn.Location = new System.Drawing.Point(272, 136);
			this.indicatorWaterOn.Name = "indicatorWaterOn";
			this.indicatorWaterOn.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorWaterOn.Size = new System.Drawing.Size(32, 32);
			state21.RangeMaximum = 50;
			state21.RangeMinimum = -1;
			state21.SingleValueType = false;
			state22.BackColor = System.Drawing.Color.Green;
			state22.BorderColor = System.Drawing.Color.Green;
			state22.RangeMaximum = 101;
			state22.RangeMinimum = 50;
			state22.SingleValueType = false;
			this.indicatorWaterOn.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														state21,
																														state22});
			this.indicatorWaterOn.TabIndex = 34;
			this.indicatorWaterOn.Text = "";
			this.indicatorWaterOn.UseSourceFormat = false;
			this.indicatorWaterOn.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(104, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(168, 24);
			this.label6.TabIndex = 33;
			this.label6.Text = "Water On";
			// 
			// indicatorFanOn
			// 
			this.indicatorFanOn.Location = new System.Drawing.Point(272, 88);
			this.indicatorFanOn.Name = "indicatorFanOn";
			this.indicatorFanOn.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorFanOn.Size = new System.Drawing.Size(32, 32);
			state23.RangeMaximum = 50;
			state23.RangeMinimum = -1;
			state23.SingleValueType = false;
			state24.BackColor = System.Drawing.Color.Green;
			state24.BorderColor = System.Drawing.Color.Green;
			state24.RangeMaximum = 101;
			state24.RangeMinimum = 50;
			state24.SingleValueType = false;
			this.indicatorFanOn.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																													 state23,
																													 state24});
			this.indicatorFanOn.TabIndex = 32;
			this.indicatorFanOn.Text = "";
			this.indicatorFanOn.UseSourceFormat = false;
			this.indicatorFanOn.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(104, 96);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(168, 24);
			this.label5.TabIndex = 31;
			this.label5.Text = "Fan On";
			// 
			// indicatorEngineOn
			// 
			this.indicatorEngineOn.Location = new System.Drawing.Point(272, 40);
			this.indicatorEngineOn.Name = "indicatorEngineOn";
			this.indicatorEngineOn.Shape = CyveDex.Controls.Shapes.Rectangle;
			this.indicatorEngineOn.Size = new System.Drawing.Size(32, 32);
			state25.RangeMaximum = 50;
			state25.RangeMinimum = -1;
			state25.SingleValueType = false;
			state26.BackColor = System.Drawing.Color.Green;
			state26.BorderColor = System.Drawing.Color.Green;
			state26.RangeMaximum = 101;
			state26.RangeMinimum = 50;
			state26.SingleValue = 1;
			state26.SingleValueType = false;
			this.indicatorEngineOn.States = new CyveDex.Controls.StateCollection(new CyveDex.Controls.State[] {
																														state25,
																														state26});
			this.indicatorEngineOn.TabIndex = 30;
			this.indicatorEngineOn.Text = "";
			this.indicatorEngineOn.UseSourceFormat = false;
			this.indicatorEngineOn.ObjectSearch += new CyveDex.ObjectSearchEventHandler(this.configuration_ObjectSearch);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(104, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(168, 24);
			this.label4.TabIndex = 29;
			this.label4.Text = "Engine On";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(8, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(704, 32);
			this.label7.TabIndex = 22;
			this.label7.Text = "An example panel of indicators used to show data inputs. Each indicator is connec" +
				"ted to a CyveDex server object and updates automatically when the server obje" +
				"ct changes in value.";
			// 
			// IndicatorDemo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(760, 451);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabControl,
																		  this.cmdClose});
			this.MinimumSize = new System.Drawing.Size(402, 480);
			this.Name = "IndicatorDemo";
			this.Text = "CyveDex Indicator Component Demonstration";
			this.Resize += new System.EventHandler(this.Demo_Resize);
			this.tabControl.ResumeLayout(false);
			this.tabIndicatorProperties.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupStdIndicatorInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.browseStdIndicatorInfo)).EndInit();
			this.groupIndicatorProperties.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.tabDragAndDrop.ResumeLayout(false);
			this.groupDragDropInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.browseDragDropInfo)).EndInit();
			this.tabPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region MoreEvents
		/// <summary>
		/// Method called by system to determine if the user resized the form. Resizing the Form
		/// also processes resizing of all the major labels and indicators on the main demo page.
		/// </summary>
		/// <param name="sender">Object sender</param>
		/// <param name="e">Event arguments for resize event</param>
		override protected void Demo_Resize(object sender, EventArgs e) 
		{
			int posW; // Variable to calc. width placement
			int posH; // Variable to calc. height placement

			// Restrict the minimum form height to the minimum acceptable height
			if( bDisplayInfo == false )
			{
				// While the information area is hidden the height is pinned to the minimum, so
				// only the width can change.
				Height = MinimumSize.Height;
			}

			// The tab control fills the form less fixed margins, and cmdClose sits 10 pixels below
			// it, right-aligned with its edge.
			tabControl.Width = Width - 25;
			tabControl.Height = Height - 55 - cmdClose.Height;

			// Replace the control with the new width and height by resizing cmdClose
			cmdClose.Left = tabControl.Left + tabControl.Width - cmdClose.Width;
			cmdClose.Top = tabControl.Top + tabControl.Height + 10;

			// E.g. at Width 760 the tab control is 735 wide, more than the group's initial Left of
			// 448; the group then moves to Left 368 with width 735 - 368 - 15 = 352, and its
			// browser gets 352 - 15 = 337. After the first pass Left is 368, so that becomes the
			// threshold.
			if (tabControl.Width > groupStdIndicatorInfo.Left) // If we have a sound width
			{
				groupStdIndicatorInfo.Top = 8;
				groupStdIndicatorInfo.Left = 368;
				groupStdIndicatorInfo.Width = tabControl.Width - groupStdIndicatorInfo.Left - 15;
				groupStdIndicatorInfo.Height = tabControl.Height - groupStdIndicatorInfo.Top - 35;
				
				posW = groupStdIndicatorInfo.Width - 15 ; // 15 is a unit that we use for position
				posH = groupStdIndicatorInfo.Height - 25; // 25 is a unit that we use for position
				
				browseStdIndicatorInfo.Width = posW;
				browseStdIndicatorInfo.Height = posH;

				// The standard information group and browser are the reference sizes. The
				// properties group, property grid and drag-and-drop group and browser are matched
				// to them through MatchControlAspect.
				MatchControlAspect(groupIndicatorProperties,groupStdIndicatorInfo);
				MatchControlAspect(propertiesGridStd ,browseStdIndicatorInfo);
				MatchControlAspect(groupDragDropInfo ,groupStdIndicatorInfo);
				MatchControlAspect(browseDragDropInfo, browseStdIndicatorInfo);
			}
		}

		/// <summary>
		/// Hides or Show the a button that toggles between the control Properties and the control information.
		/// </summary>
		/// <param name="sender">Object that is the source of the event.</param>
		/// <param name="e">Event arguments for the event that was thrown.</param>
		private void cmdShowProperties_Click(object sender, EventArgs e) 
		{
			// The button text is the toggle state: "Properties >>" means the grid is hidden.
			// Opening it hides the information group and sets the properties group's Tag to
			// "Visible", which UpdateInformationButtonLabels reads.
			if (cmdShowProperties.Text == "Properties >>")
			{
				groupStdIndicatorInfo.Visible = false ; // Hide the External
				groupIndicatorProperties.Visible = true ; // View the internal
				groupIndicatorProperties.Tag = "Visible" ; // Specification 
				cmdShowProperties.Text = "Properties <<" ; // Change the button
				cmdShowStdIndicatorInfo.Text = "Information >>" ;
				HideShowInforArea(true,cmdShowProperties) ;
			}
			else
			{
				// Tag is cleared before HideShowInforArea(false), so UpdateInformationButtonLabels
				// no longer treats the properties group as open.
				groupIndicatorProperties.Tag = "" ;
				HideShowInforArea(false,cmdShowProperties) ;
			}
		}

		/// <summary>
		/// Shows the additional information (external groupbox) about the demo.
		/// </summary>
		/// <param name="sender">Object that is the source of the event</param>
		/// <param name="e">Event arguments for the event that was thrown</param>
		private void cmdShowStdIndicatorInfo_Click(object sender, EventArgs e) 
		{
			// Mirror of cmdShowProperties_Click: the information group replaces the property grid,
			// and the Tag is cleared.
			if (cmdShowStdIndicatorInfo.Text == "Information >>")
			{
				groupStdIndicatorInfo.Visible = true ; // View the external
				groupIndicatorProperties.Visible = false ; // Hide the internal
				groupIndicatorProperties.Tag = "" ; // Specification
				cmdShowProperties.Text = "Properties >>" ;
				cmdShowStdIndicatorInfo.Text = "Information <<" ;
				HideShowInforArea(true) ;
			}
			else
			{
				HideShowInforArea(false) ;
			}
		}

		/// <summary>
		/// maintains the alignment of all the buttons in their correct state relative to
		/// the active information/properties button.
		/// </summary>
		/// <param name="label">Description of the current button state.</param>
		/// <param name="button">reference to the information or properties button.</param>
		override protected void UpdateInformationButtonLabels(string label,System.Windows.Forms.Button button)
		{
			// Only the "Information <<" label needs branching; any other label resets the
			// properties button to "Properties >>" and copies the label to the information button.
			if(label=="Information <<")
			{
				if(button!=null)
				{
					// These nested checks all hold only when button is cmdShowProperties showing
					// "Properties <<"; the information button then reads "Information >>". The
					// repeated label test always passes at this point.
					if(button.Text.StartsWith("Properties") == true)
					{
						if(label=="Information <<")
						{
							if(button.Text=="Properties <<")
							{
								if(button==cmdShowProperties)
								{
									cmdShowStdIndicatorInfo.Text="Information >>";
								}
							}
						}
					}
				}

				// Tag is "" from InitializeComponent or set to "Visible" or "" by the click
				// handlers. With "Visible" the properties button keeps "Properties <<"; otherwise
				// the information button takes the label, replacing any "Information >>" set just
				// above.
				if(groupIndicatorProperties.Tag.ToString() == "Visible")
				{
					cmdShowProperties.Text = "Properties <<";
				}
				else
				{
					cmdShowStdIndicatorInfo.Text = label ;
				}
			}
			else
			{
				cmdShowProperties.Text="Properties >>";
				cmdShowStdIndicatorInfo.Text=label;
			}

			// The drag-and-drop button has no properties counterpart, so it always takes the
			// label.
			CmdShowDragDropInfo.Text=label;
		}
		#region RadioButtons
		/// <summary>
		/// Set the border style of the demonstration indicators.
		/// </summary>
		/// <param name="sender">Object that is the source of the event.</param>
		/// <param name="e">Event arguments for the event that was thrown.</param>
		private void setBorderStyle(object sender, System.EventArgs e) 
		{
			// An option group raises CheckedChanged on the button being cleared as well as on the
			// one being set, so this runs twice per click, once with each sender.
			setBorderStyle(sender, indicatorStandard) ;
		}

		/// <summary>
		/// Set the shape of the demonstration indicators.
		/// </summary>
		/// <param name="sender">Object that is the source of the event.</param>
		/// <param name="e">Event arguments for the event that was thrown.</param>
		private void setShape(object sender, System.EventArgs e) 
		{
			// Same two-event pattern as setBorderStyle; the sender goes on to the shared helper.
			setShape(sender, indicatorStandard) ;
		}
		#endregion

		/// <summary>
		/// Event handler called when the Manual Mode check box changes; sets the
		/// Manual Mode variable to 1 while the box is checked and to 0 while it is not.
		/// </summary>
		/// <param name="sender">Object sending the event.</param>
		/// <param name="e">Event arguments associated with the event.</param>
		private void chkManualMode_CheckedChanged(object sender, System.EventArgs e) 
		{
			// Looks up the variable by the name registered in the constructor and casts it. The
			// constructor calls this handler with null arguments, so it also sets the starting
			// value, 0 while the box is unchecked.
			NumericVariable chanNumericVariable1 = (NumericVariable)configuration.Children.GetObject( "Manual Mode" );
			// The variable only ever holds 0 or 1, following the check box.
			if( chkManualMode.Checked )
			{
				// 1 is the single value set on the green state of indicatorManualMode in
				// InitializeComponent.
				chanNumericVariable1.Value = new CyveDex.Values.Double(1);
			}
			else
			{
				chanNumericVariable1.Value = new CyveDex.Values.Double(0);
			}
		}

		/// <summary>
		/// Event handler called then user changes the selected tabbed page.
		/// </summary>
		/// <param name="sender">Object sending the event.</param>
		/// <param name="e">Event arguments associated with the event.</param>
		private void Selecttab(object sender, System.EventArgs e) 
		{
			// Stop everything connected if we are not on the panel tab
			if( tabControl.SelectedTab != tabPanel )
			{
				// Leaving the Panel tab disconnects all eleven panel indicators, so they receive
				// updates only while that tab is shown.
				indicatorEngineOn.Disconnect();
				indicatorFanOn.Disconnect();
				indicatorWaterOn.Disconnect();
				indicatorExhaustOn.Disconnect();
				indicatorDoorOpen.Disconnect();
				indicatorValidSetpoint.Disconnect();
				indicatorSystemLocked.Disconnect();
				indicatorSystemSafe.Disconnect();
				indicatorModelInPlace.Disconnect();
				indicatorLoggingInProgress.Disconnect();
				indicatorManualMode.Disconnect();

				MaximizeBox = true;

				// If we are coming off the last tab then make it resizable
				if( bDisplayInfo == true ) 
				{
					// iBeforePanelWidth is reset to 0 after use so the saved size is restored only
					// once; e.g. 900 by 600 is saved on entering the Panel tab and restored on
					// leaving it.
					if( iBeforePanelWidth > 1 )
					{
						Width = iBeforePanelWidth;
						Height = iBeforePanelHeight;
						iBeforePanelWidth = 0;
					}

					FormBorderStyle = FormBorderStyle.Sizable;
				}
				else // Otherwise we have to lock back to the minimum size (fixed size)
				{
					// With the information area hidden, the form returns to its minimum size
					// instead.
					Width = MinimumSize.Width;
					Height = MinimumSize.Height;
				}
			}

			// Exactly one of these two blocks runs per tab change.
			if( tabControl.SelectedTab == tabPanel ) // Change the size to 480, 760 so the runtime works
			{
				indicatorEngineOn.Connect();
				indicatorFanOn.Connect();
				indicatorWaterOn.Connect();
				indicatorExhaustOn.Connect();
				indicatorDoorOpen.Connect();
				indicatorValidSetpoint.Connect();
				indicatorSystemLocked.Connect();
				indicatorSystemSafe.Connect();
				indicatorModelInPlace.Connect();
				indicatorLoggingInProgress.Connect();
				indicatorManualMode.Connect();

				// The window is taken out of maximized state first so the fixed size below takes
				// effect.
				WindowState = FormWindowState.Normal;
				// The current size is saved only when it differs from 760 by 480, so entering at
				// that size keeps the earlier saved values.
				if( Height != 480 || Width != 760 )
				{
					iBeforePanelHeight = Height;
					iBeforePanelWidth = Width;
					Height = 480;
					Width = 760;
				}
				// A fixed border and no maximize box keep the panel at 760 by 480 while it is
				// shown.
				FormBorderStyle = FormBorderStyle.FixedSingle;
				MaximizeBox = false;
			}
		}

		/// <summary>
		/// Event handler called by system upon receiving a drag-drop event sequence on the Indicator control.
		/// This method determines if the underlying drag-drop object is a valid channel and connects the source
		/// of the Indicator to the channel currently being dropped if the channel is
		/// an acceptable type with regards to string formatting etc.
		/// </summary>
		/// <param name="sender">Object that is the source of the event.</param>
		/// <param name="e">Event arguments for the event that was thrown.</param>
		private void indicatorDragDrop_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Repeats the DragOver check; only then is the data read as a string, with
			// autoconversion off, and used as a channel name.
			if(isValidChannel(configuration,e))
			{
				connectDroppedChannel(e.Data.GetData("System.String",false).ToString());
			}
		}

		/// <summary>
		/// Connect the indicator object SourceChannel property to the channel being dropped on 
		/// the indicator
		/// </summary>
		/// <param name="channelName">Name of the channel being dropped.</param>
		private void connectDroppedChannel(string channelName)
		{
			// The name is looked up in the configuration and cast to NumericChannel. The indicator
			// is bound through SourceChannel, the object itself, not through the Source name used
			// elsewhere.
			NumericChannel chanSource =(NumericChannel) configuration.Children.GetObject( channelName );
	
			indicatorDragDrop.SourceChannel = chanSource;

			// After the drop the label shows the channel's description in place of "Drop me a
			// Channel".
			lblDragDropDesc.Text = chanSource.Description;
		}

		/// <summary>
		/// Event handler called by system upon receiving a drag-drop event on the Indicator control.
		/// This method determines if the underlying drag-drop object is a valid channel and sets the
		/// drag-drop effect to indicate it. (not important geomoetry wise only to give the user feaback)
		/// </summary>
		/// <param name="sender">Object that is the source of the event.</param>
		/// <param name="e">Event arguments for the event that was thrown.</param>
		private void indicatorDragDrop_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Offers Copy only for a valid channel; the drag source allows Scroll, Copy and Move,
			// so Copy is the effect a drop completes with.
			if(isValidChannel(configuration,e))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Called when the left mouse button is pressed on the channel name listview.
		/// Allows user to drag name from listview onto the desired indicator or any other control
		/// that supports drag and drop into this form.
		/// </summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">Mouse event related argument</param>
		private void listViewChannels_MouseDown(object sender, MouseEventArgs e)
		{
			// Starts the drag on any mouse button press, using the item from
			// getSelectedListViewItem; DoDragDrop does not return until the drag ends.
			listViewChannels.DoDragDrop(getSelectedListViewItem(listViewChannels, e), DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move);
		}

		/// <summary>
		/// Event is fired up when a property of the indicator has changed.  We use this
		/// to ensure the correct radio button is set based on its changed property
		/// </summary>
		/// <param name="sender">Object responsible for the event</param>
		/// <param name="e">Property changed event argument</param>
		private void indicatorStandard_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Keeps the option buttons in step when Shape or BorderStyle is changed from the
			// property grid. Setting Checked raises that button's CheckedChanged, which routes
			// back through setShape or setBorderStyle. Values with no matching case leave the
			// buttons unchanged.
			switch (e.PropertyName)
			{
				case "Shape":
					switch (indicatorStandard.Shape)
					{
						case CyveDex.Controls.Shapes.Ellipse:
							optShapeEllipse.Checked = true;
							break;
						case CyveDex.Controls.Shapes.RoundedRectangle:
							optShapeRoundedRectangle.Checked = true;
							break;
						case CyveDex.Controls.Shapes.Rectangle:
							optShapeRectangle.Checked = true;
							break;
					}
					break;
				case "BorderStyle":
					switch (indicatorStandard.BorderStyle)
					{
						case CyveDex.Controls.BorderStyles.Indented:
							optBorderStyleIndented.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.Flat:
							optBorderStyleFlat.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.Raised:
							optBorderStyleRaised.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.EditBox:
							optBorderStyleEditBox.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.None:
							optBorderStyleNone.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.Shaded:
							optBorderStyleShaded.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.ShadedwithInset:
							optBorderStyleShadedwithInset.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.Rounded:
							optBorderStyleRounded.Checked = true;
							break;
						case CyveDex.Controls.BorderStyles.RoundedwithInset:
							optBorderStyleRoundedwithInset.Checked = true;
							break;
					}
					break;
				// Reconnects the standard indicator whenever its Source changes, as the
				// constructor does after setting Source.
				case "Source":
					indicatorStandard.Connect();
					break;			
			}	
		}

		#region Drag And Drop Information
		/// <summary>
		/// Toggles against the current bDisplayInfo flag instead of reading the button text as the
		/// Properties tab buttons do.
		/// </summary>
		private void CmdShowDragDropInfo_Click(object sender, System.EventArgs e)
		{
			HideShowInforArea(!bDisplayInfo,CmdShowDragDropInfo);
		}
		#endregion

		private void tabPanel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
