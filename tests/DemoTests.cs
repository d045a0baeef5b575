using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using CyveDex.Channels;
using CyveDex.Controls;
using IndicatorDemonstration;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Drives IndicatorDemo the way a user does, through its own controls.
	/// </summary>
	public class DemoTests:IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own window, which
		/// Dispose closes.
		/// </summary>
		IndicatorDemo demo=new IndicatorDemo();

		public DemoTests()
		{
			demo.Show();
		}

		public void Dispose()
		{
			demo.Dispose();
		}

		T get<T>(string name)
		{
			Type type=typeof(IndicatorDemo);
			FieldInfo field=null;
			// Walks up the base types because the field may be declared on a base class. A name no
			// type declares ends in a NullReferenceException once BaseType runs out.
			for(;field==null;type=type.BaseType)field=type.GetField(name,BindingFlags.NonPublic|BindingFlags.Instance);
			return (T)field.GetValue(demo);
		}

		object channel(string name)
		{
			// Channels are looked up by name in the demo's own configuration, so Assert.Same
			// checks it is that very object.
			return get<CyveDex.Configuration>("configuration").Children.GetObject(name);
		}

		/// <summary>
		/// Whether the indicator shows the given state within a generous wait.
		/// </summary>
		static bool shows(Indicator indicator, State state)
		{
			// Polls up to 100 times 50 ms, about five seconds, because channel values arrive over
			// time.
			for(int n=0;n<100&&IndicatorTests.ActiveState(indicator)!=state;n++)Thread.Sleep(50);
			return IndicatorTests.ActiveState(indicator)==state;
		}

		static bool alternates(Indicator indicator)
		{
			// Both states must appear in turn, so a stuck indicator fails even if it happens to
			// show one of them.
			return shows(indicator,indicator.States[0])&&shows(indicator,indicator.States[1]);
		}

		[Fact]
		public void StartsWithItsTabsAndTheInformationPage()
		{
			Assert.Equal("CyveDex Indicator Component Demonstration",demo.Text);
			Assert.Equal(new string[]{"Properties","Drag and Drop","Panel"},Array.ConvertAll(new TabPage[]{get<TabPage>("tabIndicatorProperties"),get<TabPage>("tabDragAndDrop"),get<TabPage>("tabPanel")},page=>page.Text));
			Assert.True(get<GroupBox>("groupStdIndicatorInfo").Visible);
			// The pages ship beside the program; under the test host the program's folder is the
			// host's, where the browser finds none and says so.
			Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"StandardIndicatorInfo.htm")));
			Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"DragDropInfo.htm")));
			// The expected browser text depends on whether the pages sit in the startup folder,
			// which differs under a test host.
			bool found=File.Exists(Path.Combine(Application.StartupPath,"StandardIndicatorInfo.htm"));
			Assert.StartsWith(found?"The Properties tab":"The page cannot be displayed",get<TextBox>("browseStdIndicatorInfo").Text);
			Assert.EndsWith(found?"refused.":"DragDropInfo.htm",get<TextBox>("browseDragDropInfo").Text);
		}

		[Fact]
		public void StandardIndicatorFollowsTheSineWave()
		{
			Indicator indicator=get<Indicator>("indicatorStandard");
			Assert.Same(channel("Sinewave"),indicator.SourceChannel);
			Assert.True(alternates(indicator));
		}

		[Fact]
		public void RadioButtonsAndPropertyGridKeepShapeAndBorderStyleInStep()
		{
			Indicator indicator=get<Indicator>("indicatorStandard");
			Assert.Equal(Shapes.Ellipse,indicator.Shape);
			Assert.Equal(BorderStyles.ShadedwithInset,indicator.BorderStyle);
			// Checking a radio button must change the indicator at once, with no other event
			// pumped.
			get<RadioButton>("optShapeRoundedRectangle").Checked=true;
			get<RadioButton>("optBorderStyleEditBox").Checked=true;
			Assert.Equal(Shapes.RoundedRectangle,indicator.Shape);
			Assert.Equal(BorderStyles.EditBox,indicator.BorderStyle);

			// Showing the properties swaps the information group out for the properties group.
			get<Button>("cmdShowProperties").PerformClick();
			Assert.True(get<GroupBox>("groupIndicatorProperties").Visible);
			Assert.False(get<GroupBox>("groupStdIndicatorInfo").Visible);
			// Setting the indicator directly must move the radio buttons the other way.
			indicator.Shape=Shapes.Rectangle;
			indicator.BorderStyle=BorderStyles.RoundedwithInset;
			Assert.True(get<RadioButton>("optShapeRectangle").Checked);
			Assert.True(get<RadioButton>("optBorderStyleRoundedwithInset").Checked);
			Assert.Equal(Shapes.Rectangle,indicator.Shape);
		}

		[Fact]
		public void ChangingSourceReconnectsTheIndicator()
		{
			Indicator indicator=get<Indicator>("indicatorStandard");
			indicator.Source="Fan On";
			Assert.Same(channel("Fan On"),indicator.SourceChannel);
			indicator.Source="Nothing";
			Assert.Null(indicator.SourceChannel);
		}

		[Fact]
		public void InformationButtonsHideAndShowThePane()
		{
			Button information=get<Button>("cmdShowStdIndicatorInfo");
			int width=demo.Width;
			// The first click collapses the window to its minimum size. It also relabels both
			// information buttons, so they share one state.
			information.PerformClick();
			Assert.Equal(demo.MinimumSize,demo.Size);
			Assert.Equal("Information >>",information.Text);
			Assert.Equal("Information >>",get<Button>("CmdShowDragDropInfo").Text);
			// While collapsed the height is held at the minimum height.
			demo.Height=600;
			Assert.Equal(demo.MinimumSize.Height,demo.Height);
			information.PerformClick();
			Assert.Equal(width,demo.Width);
			Assert.Equal("Information <<",information.Text);

			// The drag-and-drop tab's button toggles the same pane, and the Properties tab's
			// button text follows it.
			get<TabControl>("tabControl").SelectedTab=get<TabPage>("tabDragAndDrop");
			get<Button>("CmdShowDragDropInfo").PerformClick();
			Assert.Equal(demo.MinimumSize.Width,demo.Width);
			get<Button>("CmdShowDragDropInfo").PerformClick();
			Assert.Equal(width,demo.Width);
			Assert.Equal("Information <<",information.Text);
		}

		[Fact]
		public void ResizingLaysOutTheTabsCloseButtonAndPane()
		{
			demo.Size=new Size(900,600);
			TabControl tabControl=get<TabControl>("tabControl");
			Button close=get<Button>("cmdClose");
			// A 900 wide window leaves a 875 wide tab control, 25 less. The pane is then 875 - 368
			// - 15 = 492 wide.
			Assert.Equal(875,tabControl.Width);
			Assert.Equal(tabControl.Right,close.Right);
			Assert.Equal(tabControl.Bottom+10,close.Top);
			Assert.Equal(tabControl.Width-368-15,get<GroupBox>("groupStdIndicatorInfo").Width);
			Assert.Equal(get<GroupBox>("groupStdIndicatorInfo").Size,get<GroupBox>("groupIndicatorProperties").Size);
		}

		void drop(Control target, string text, DragDropEffects expected)
		{
			// The event carries plain text and allows every effect. OnDragOver must set Effect to
			// accept or refuse.
			DragEventArgs e=new DragEventArgs(new DataObject(text),0,10,10,DragDropEffects.All,DragDropEffects.None);
			// OnDragOver and OnDragDrop are protected, so reflection calls them without a real
			// mouse drag.
			typeof(Control).GetMethod("OnDragOver",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(target,new object[]{e});
			Assert.Equal(expected,e.Effect);
			typeof(Control).GetMethod("OnDragDrop",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(target,new object[]{e});
		}

		[Fact]
		public void DroppingAChannelConnectsTheIndicatorAndNothingElseIsTaken()
		{
			Indicator indicator=get<Indicator>("indicatorDragDrop");
			Label label=get<Label>("lblDragDropDesc");
			// The list offers the ten channels of the configuration.
			Assert.Equal(10,get<ListView>("listViewChannels").Items.Count);
			drop(indicator,"Fan On",DragDropEffects.Copy);
			Assert.Same(channel("Fan On"),indicator.SourceChannel);
			Assert.Equal("Fan On",label.Text);
			Assert.True(alternates(indicator));

			// Empty text and names of no channel are refused with DragDropEffects.None on the
			// label.
			drop(label,"",DragDropEffects.None);
			drop(label,"Nothing",DragDropEffects.None);
			drop(indicator,"Sinewave",DragDropEffects.Copy);
			Assert.Same(channel("Sinewave"),indicator.SourceChannel);
			Assert.Equal("",label.Text);
		}

		[Fact]
		public void PanelTabRunsItsIndicatorsAtAFixedSizeWhileShown()
		{
			TabControl tabControl=get<TabControl>("tabControl");
			Indicator doorOpen=get<Indicator>("indicatorDoorOpen");
			Indicator manualMode=get<Indicator>("indicatorManualMode");
			demo.Size=new Size(800,500);
			tabControl.SelectedTab=get<TabPage>("tabPanel");
			// The panel tab forces 760 x 480 while shown. Leaving it restores 800 x 500 and
			// disconnects its indicators.
			Assert.Equal(new Size(760,480),demo.Size);
			Assert.Same(channel("Door Open"),doorOpen.SourceChannel);
			Assert.Equal("Door Open",doorOpen.SourceChannel.Description);
			Assert.True(alternates(get<Indicator>("indicatorEngineOn")));
			Assert.Same(manualMode.States[0],IndicatorTests.ActiveState(manualMode));
			get<CheckBox>("chkManualMode").Checked=true;
			// The check box writes 1 into the Manual Mode channel, and the indicator follows
			// synchronously.
			Assert.Equal(1,((Channel)channel("Manual Mode")).Value.ToDouble());
			Assert.Same(manualMode.States[1],IndicatorTests.ActiveState(manualMode));
			get<CheckBox>("chkManualMode").Checked=false;
			Assert.Same(manualMode.States[0],IndicatorTests.ActiveState(manualMode));

			tabControl.SelectedTab=get<TabPage>("tabDragAndDrop");
			Assert.Equal(new Size(800,500),demo.Size);
			Assert.Null(doorOpen.SourceChannel);
		}

		[Fact]
		public void CloseEndsTheWindow()
		{
			get<Button>("cmdClose").PerformClick();
			Assert.True(demo.IsDisposed);
		}
	}
}
