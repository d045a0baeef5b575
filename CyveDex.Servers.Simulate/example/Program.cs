using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using CyveDex.Channels;
using CyveDex.Servers.Simulate;
using CyveDex.Values;

namespace SimulateExample
{
	/// <summary>
	/// Runs the five simulation channels for about two seconds, then saves a SineArray and loads it
	/// back.
	/// </summary>
	class Program
	{
		static void Main()
		{
			SineWave sine=new SineWave();
			sine.Period=1;
			sine.Maximum=10;
			SawToothWave sawTooth=new SawToothWave();
			sawTooth.Period=1.5;
			sawTooth.Minimum=-5;
			sawTooth.Maximum=5;
			TriangleWave triangle=new TriangleWave();
			triangle.Period=2;
			triangle.Maximum=100;
			SineArray sineArray=new SineArray();
			sineArray.NoOfElements=3;
			sineArray.PhaseOffset=0.25;
			sineArray.Minimum=20;
			sineArray.Maximum=30;
			Noise noise=new Noise();
			noise.Minimum=1;
			noise.Maximum=2;

			// All five are connected and disconnected together, so every channel runs for the same
			// two seconds.
			NumericChannel[] channels=new NumericChannel[]{sine,sawTooth,triangle,sineArray,noise};
			foreach(NumericChannel channel in channels)channel.Connect();
			// Eight reads 250 ms apart give the roughly two seconds of output.
			for(int n=0;n<8;n++)
			{
				System.Threading.Thread.Sleep(250);
				// The sine array's value is a DoubleArray, so it is cast and printed element by
				// element with three decimals.
				Console.WriteLine("sine {0,7:F3}  sawtooth {1,7:F3}  triangle {2,7:F3}  sine array {3}  noise {4:F3}",
					sine.Value.ToDouble(),sawTooth.Value.ToDouble(),triangle.Value.ToDouble(),
					string.Join(" ",Array.ConvertAll(((DoubleArray)sineArray.Value).ToDoubleArray(),d=>d.ToString("F3"))),
					noise.Value.ToDouble());
			}
			foreach(NumericChannel channel in channels)channel.Disconnect();

			// File.Create overwrites a file left by an earlier run.
			string file=Path.Combine(Path.GetTempPath(),"SineArray.bin");
			BinaryFormatter formatter=new BinaryFormatter();
			// The channels are disconnected before saving, so the array is saved while stopped.
			using(Stream stream=File.Create(file))formatter.Serialize(stream,sineArray);
			SineArray loaded;
			using(Stream stream=File.OpenRead(file))loaded=(SineArray)formatter.Deserialize(stream);
			Console.WriteLine("saved and loaded {0}: Period {1} Phase {2} Minimum {3} Maximum {4} PhaseOffset {5} NoOfElements {6}",
				file,loaded.Period,loaded.Phase,loaded.Minimum,loaded.Maximum,loaded.PhaseOffset,loaded.NoOfElements);
		}
	}
}
