/*
 * Tests for the Indicator control, which picks one of its States from the numeric value of a
 * source channel and keeps that choice until another state matches. Each test builds channels and
 * states in memory. A private helper reads the control's private activeState field through
 * reflection, so the checks see the chosen state directly. The tests cover matching order,
 * connecting through a name resolved by the ObjectSearch event, change notification and shutdown
 * while another thread is still sending values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

using CyveDex;
using CyveDex.Controls;
using CyveDex.Logic.Channels;
using Xunit;

namespace Tests
{
	public class IndicatorTests
	{
		/// <summary>
		/// Reads the private activeState field by reflection, so it breaks if that field is
		/// renamed.
		/// </summary>
		internal static State ActiveState(Indicator indicator)
		{
			return (State)typeof(Indicator).GetField("activeState",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(indicator);
		}

		/// <summary>
		/// Builds a range state by turning SingleValueType off, so RangeMinimum and RangeMaximum
		/// are used instead of SingleValue.
		/// </summary>
		static State range(double minimum, double maximum)
		{
			State state=new State();
			state.SingleValueType=false;
			state.RangeMinimum=minimum;
			state.RangeMaximum=maximum;
			return state;
		}

		static void set(NumericVariable variable, double value)
		{
			variable.Value=new CyveDex.Values.Double(value);
		}

		[Fact]
		public void StateIsTheFirstThatMatchesAndStaysWhereNoneMatches()
		{
			// The gap between 50 and 51 is left on purpose, so that 50.5 matches no state.
			State low=range(-1,50);
			State high=range(51,101);
			State one=new State();
			one.SingleValue=1;
			Indicator indicator=new Indicator();
			indicator.States=new StateCollection(new State[]{one,low,high});
			NumericVariable variable=new NumericVariable();
			Assert.Null(ActiveState(indicator));
			// With a fresh variable the test expects low, so the starting value lies in -1..50 and
			// does not equal 1.
			indicator.SourceChannel=variable;
			Assert.Same(low,ActiveState(indicator));
			set(variable,1);
			Assert.Same(one,ActiveState(indicator));
			set(variable,1.5);
			Assert.Same(low,ActiveState(indicator));
			set(variable,50.5);
			Assert.Same(low,ActiveState(indicator));
			set(variable,51);
			Assert.Same(high,ActiveState(indicator));
			set(variable,200);
			Assert.Same(high,ActiveState(indicator));
		}

		[Fact]
		public void ConnectFollowsTheChannelNamedBySourceUntilDisconnect()
		{
			Configuration configuration=new Configuration();
			NumericVariable variable=new NumericVariable();
			variable.Description="Door Open";
			configuration.Children.Add("Door",variable);
			// Both ranges include 50, but the test never sends that value.
			State low=range(0,50);
			State high=range(50,100);
			Indicator indicator=new Indicator();
			indicator.States=new StateCollection(new State[]{low,high});
			List<string> asked=new List<string>();
			// Resolves each requested name against the configuration and records it, so the test
			// can check that Connect asked for "Door" exactly once.
			indicator.ObjectSearch+=delegate(object sender, ObjectSearchEventArgs e)
			{
				asked.Add(e.Name);
				e.Result=configuration.Children.GetObject(e.Name);
			};
			indicator.Source="Door";
			indicator.Connect();
			Assert.Equal(new string[]{"Door"},asked.ToArray());
			Assert.Same(variable,indicator.SourceChannel);
			Assert.Same(low,ActiveState(indicator));
			set(variable,80);
			Assert.Same(high,ActiveState(indicator));
			// After Disconnect, new values no longer move the state, so setting 10 leaves high
			// chosen.
			indicator.Disconnect();
			set(variable,10);
			Assert.Same(high,ActiveState(indicator));

			// Reconnecting looks up "Door" again and picks up the current value of 10.
			indicator.Connect();
			Assert.Same(low,ActiveState(indicator));
			indicator.Source="Nothing";
			// "Nothing" is not in the configuration, so the search finds no channel and
			// SourceChannel becomes null.
			indicator.Connect();
			Assert.Null(indicator.SourceChannel);
			set(variable,80);
			Assert.Same(low,ActiveState(indicator));
		}

		[Fact]
		public void PropertyChangedFiresOncePerRealChange()
		{
			Indicator indicator=new Indicator();
			List<string> changed=new List<string>();
			indicator.PropertyChanged+=delegate(object sender, PropertyChangedEventArgs e)
			{
				changed.Add(e.PropertyName);
			};
			// Each repeated assignment checks that a same-value set raises no event. No event is
			// expected for Raised, so Raised is the starting border style.
			indicator.Shape=Shapes.Rectangle;
			indicator.Shape=Shapes.Rectangle;
			indicator.BorderStyle=BorderStyles.Raised;
			indicator.BorderStyle=BorderStyles.Flat;
			indicator.BorderStyle=BorderStyles.Flat;
			indicator.Source="Fan On";
			indicator.Source="Fan On";
			Assert.Equal(new string[]{"Shape","BorderStyle","Source"},changed.ToArray());
		}

		[Fact]
		public void ValuesFromAnotherThreadDoNoHarmWhenTheWindowCloses()
		{
			System.Windows.Forms.Form form=new System.Windows.Forms.Form();
			Indicator indicator=new Indicator();
			indicator.States=new StateCollection(new State[]{range(0,50),range(51,100)});
			form.Controls.Add(indicator);
			form.Show();
			NumericVariable variable=new NumericVariable();
			indicator.SourceChannel=variable;
			// Sends 200 values, from 0 to 99 twice, while the form is closed on this thread.
			System.Threading.Thread thread=new System.Threading.Thread(delegate()
			{
				for(int n=0;n<200;n++)set(variable,n%100);
			});
			thread.Start();
			form.Close();
			thread.Join();
			// Lets queued window messages run before the check.
			System.Windows.Forms.Application.DoEvents();
			Assert.Null(indicator.SourceChannel);
		}
	}
}
