/*
 * Tests for the simulated channels. Four are periodic waves: sine, sawtooth, triangle and an array
 * of sines. The fifth is a noise source. Channels supplies the theory data, changes polls a
 * channel's value with short sleeps, and numbers flattens single or array values so range checks
 * work the same for both. Serialization is tested by a round trip through BinaryFormatter in
 * memory. The at helper calls each channel's private update_proc with a chosen time, so the wave
 * formulas are checked at fixed points instead of by timer.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

using CyveDex.Channels;
using CyveDex.Servers.Simulate;
using CyveDex.Values;
using Xunit;

namespace Tests
{
	public class SimulateTests
	{
		/// <summary>
		/// Gives each periodic channel a 0.5 s period, so its value changes quickly during polling,
		/// and sets ranges away from 0..1 so the range check means something.
		/// </summary>
		public static object[][] Channels()
		{
			SineWave sine=new SineWave();
			sine.Period=0.5;
			sine.Maximum=10;
			SawToothWave sawTooth=new SawToothWave();
			sawTooth.Period=0.5;
			sawTooth.Minimum=-5;
			TriangleWave triangle=new TriangleWave();
			triangle.Period=0.5;
			triangle.Maximum=100;
			SineArray sineArray=new SineArray();
			sineArray.Period=0.5;
			sineArray.NoOfElements=3;
			sineArray.Minimum=20;
			sineArray.Maximum=30;
			Noise noise=new Noise();
			noise.Minimum=1;
			noise.Maximum=2;
			return new object[][]{new object[]{sine},new object[]{sawTooth},new object[]{triangle},new object[]{sineArray},new object[]{noise}};
		}

		static double[] numbers(Value value)
		{
			DoubleArray array=value as DoubleArray;
			return array!=null?array.ToDoubleArray():new double[]{value.ToDouble()};
		}

		/// <summary>
		/// Whether the channel's value changes within tries times 50 ms.
		/// </summary>
		static bool changes(Channel channel, int tries=100)
		{
			// Polls up to tries times, sleeping 50 ms each time, and stops as soon as the value
			// differs from the first reading. With the default of 100 that is about 5 s at most.
			Value first=channel.Value;
			for(int n=0;n<tries&&channel.Value==first;n++)Thread.Sleep(50);
			return channel.Value!=first;
		}

		[Theory]
		[MemberData(nameof(Channels))]
		public void ConnectedChannelGivesChangingValuesInItsRangeUntilDisconnected(NumericChannel channel)
		{
			// Before Connect, the value must stay the same for about 500 ms.
			Assert.False(changes(channel,10));
			channel.Connect();
			Assert.True(changes(channel));
			for(int n=0;n<5;n++)
			{
				foreach(double number in numbers(channel.Value))Assert.InRange(number,channel.Minimum,channel.Maximum);
				Assert.True(changes(channel));
			}
			// Only SineArray yields several values, one per element, and NoOfElements was set to
			// 3.
			Assert.Equal(channel is SineArray?3:1,numbers(channel.Value).Length);
			channel.Disconnect();
			// Waits 200 ms so that any update still running can finish before the value is
			// expected to stay the same.
			Thread.Sleep(200);
			Assert.False(changes(channel,10));
		}

		static T saveAndLoad<T>(T channel)
		{
			BinaryFormatter formatter=new BinaryFormatter();
			MemoryStream stream=new MemoryStream();
			formatter.Serialize(stream,channel);
			// Rewinds the stream, because Deserialize reads from the current position, which
			// Serialize left at the end.
			stream.Position=0;
			return (T)formatter.Deserialize(stream);
		}

		[Fact]
		public void SavedChannelLoadsWithItsSettings()
		{
			SineArray sineArray=new SineArray();
			sineArray.Period=3;
			sineArray.Phase=0.5;
			sineArray.Minimum=-2;
			sineArray.Maximum=7;
			sineArray.PhaseOffset=0.2;
			sineArray.NoOfElements=4;
			((NumericChannel)sineArray).Description="Array";
			((NumericChannel)sineArray).Units="V";
			((NumericChannel)sineArray).DecimalPlaces=3;

			SineArray loaded=saveAndLoad(sineArray);
			Assert.Equal(new object[]{3.0,0.5,-2.0,7.0,0.2,4,"Array","V",3},
				new object[]{loaded.Period,loaded.Phase,loaded.Minimum,loaded.Maximum,loaded.PhaseOffset,loaded.NoOfElements,
					((NumericChannel)loaded).Description,((NumericChannel)loaded).Units,((NumericChannel)loaded).DecimalPlaces});
			// Checks Minimum and Maximum through the NumericChannel view as well, so both views of
			// the range must survive loading.
			Assert.Equal(-2.0,((NumericChannel)loaded).Minimum);
			Assert.Equal(7.0,((NumericChannel)loaded).Maximum);
			// A loaded channel must still start producing values when connected.
			loaded.Connect();
			Assert.True(changes(loaded));
			loaded.Disconnect();
		}

		[Fact]
		public void SavedWavesLoadWithPeriodPhaseAndRange()
		{
			SineWave sine=new SineWave();
			SawToothWave sawTooth=new SawToothWave();
			TriangleWave triangle=new TriangleWave();
			sine.Period=sawTooth.Period=triangle.Period=4;
			sine.Phase=sawTooth.Phase=triangle.Phase=0.25;
			sine.Minimum=sawTooth.Minimum=triangle.Minimum=-1;
			sine.Maximum=sawTooth.Maximum=triangle.Maximum=9;
			SineWave loadedSine=saveAndLoad(sine);
			SawToothWave loadedSawTooth=saveAndLoad(sawTooth);
			TriangleWave loadedTriangle=saveAndLoad(triangle);
			Assert.Equal(new double[]{4,0.25,-1,9},new double[]{loadedSine.Period,loadedSine.Phase,loadedSine.Minimum,loadedSine.Maximum});
			Assert.Equal(new double[]{4,0.25,-1,9},new double[]{loadedSawTooth.Period,loadedSawTooth.Phase,loadedSawTooth.Minimum,loadedSawTooth.Maximum});
			Assert.Equal(new double[]{4,0.25,-1,9},new double[]{loadedTriangle.Period,loadedTriangle.Phase,loadedTriangle.Minimum,loadedTriangle.Maximum});
			Noise noise=new Noise();
			noise.Minimum=3;
			noise.Maximum=5;
			Noise loadedNoise=saveAndLoad(noise);
			Assert.Equal(new double[]{3,5},new double[]{loadedNoise.Minimum,loadedNoise.Maximum});
		}

		[Fact]
		public void PeriodIsClampedAtOneHundredth()
		{
			SineWave sine=new SineWave();
			// Both zero and negative periods become 0.01.
			sine.Period=0;
			Assert.Equal(0.01,sine.Period);
			SawToothWave sawTooth=new SawToothWave();
			sawTooth.Period=-3;
			Assert.Equal(0.01,sawTooth.Period);
		}

		static Value at(Channel channel, double time)
		{
			// Runs one update at the given time through reflection, so the result depends only on
			// that time. The method name update_proc must match the channel's private method.
			channel.GetType().GetMethod("update_proc",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(channel,new object[]{time});
			return channel.Value;
		}

		[Fact]
		public void WavesFollowTheirFormulas()
		{
			SineWave sine=new SineWave();
			sine.Minimum=10;
			sine.Maximum=20;
			// The assertions fit a period of 2: t=0 gives the midpoint 15, t=0.5 a quarter cycle
			// to the peak 20, and t=1.5 the trough 10.
			Assert.Equal(20,at(sine,0.5).ToDouble(),6);
			Assert.Equal(10,at(sine,1.5).ToDouble(),6);
			Assert.Equal(15,at(sine,0).ToDouble(),6);

			SawToothWave sawTooth=new SawToothWave();
			sawTooth.Phase=0.25;
			sawTooth.Maximum=4;
			// Expects 3 at t=3. With a period of 2, a minimum of 0 and the 0.25 phase, the cycle
			// fraction is 1.5+0.25, which leaves 0.75, and 0.75 of 4 is 3.
			Assert.Equal(3,at(sawTooth,3).ToDouble(),6);

			TriangleWave triangle=new TriangleWave();
			triangle.Maximum=10;
			// The triangle peaks at t=1 and sits halfway up, at 5, at t=0.5 and t=1.5 on either
			// side.
			Assert.Equal(10,at(triangle,1).ToDouble(),6);
			Assert.Equal(5,at(triangle,1.5).ToDouble(),6);
			Assert.Equal(5,at(triangle,0.5).ToDouble(),6);

			SineArray sineArray=new SineArray();
			sineArray.PhaseOffset=0.25;
			sineArray.NoOfElements=2;
			sineArray.Maximum=2;
			// With a PhaseOffset of 0.25, element 1 runs a quarter cycle ahead of element 0. At
			// t=0 element 0 is at the midpoint 1 and element 1 at the peak 2.
			double[] data=((DoubleArray)at(sineArray,0)).ToDoubleArray();
			Assert.Equal(1,data[0],6);
			Assert.Equal(2,data[1],6);
		}
	}
}
