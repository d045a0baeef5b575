/*
 * Simulates a sawtooth channel driven by the shared CommonEventPool.Pool, so every channel on that
 * pool measures time from the same start. Each tick maps elapsed seconds, shifted by phase
 * periods, to a position within the period and scales it linearly from minimum up toward maximum,
 * then drops back. Connect and Disconnect subscribe once through a flag, and serialization saves
 * period, phase and range.
 */
using System;
using System.Runtime.Serialization;

using CyveDex.Channels;
using CyveDex.Values;
using Double = CyveDex.Values.Double;

namespace CyveDex.Servers.Simulate
{
	[Serializable]
	public class SawToothWave:NumericChannel,ISerializable
	{
		static EventPool pool=CommonEventPool.Pool;
		EventPool.UpdateEventHandler hdlr;
		bool connected;

		double period=2;
		double phase=0;
		double minimum=0;
		double maximum=1;

		public SawToothWave()
		{
			// initialise to defaults
			base.Maximum=maximum;
			base.Minimum=minimum;

			hdlr=new EventPool.UpdateEventHandler(update_proc);
		}

		#region Serialization
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info,context);
		}
		protected void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
			info.AddValue("Period",period);
			info.AddValue("Phase",phase);
			info.AddValue("Minimum",minimum);
			info.AddValue("Maximum",maximum);

		}
		protected SawToothWave(SerializationInfo info, StreamingContext context):base(info,context)
		{
			try
			{
				// Keys must match those written in GetObjectData; a missing key shows the message
				// box and leaves that field and later ones at their defaults.
				period=info.GetDouble("Period");
				phase=info.GetDouble("Phase");
				minimum=info.GetDouble("Minimum");
				maximum=info.GetDouble("Maximum");
			}
			catch(System.Runtime.Serialization.SerializationException)
			{
				System.Windows.Forms.MessageBox.Show("Configuration is missing a property for "+this.GetType());
			}

			// initialise to defaults
			base.Maximum=maximum;
			base.Minimum=minimum;

			hdlr=new EventPool.UpdateEventHandler(update_proc);
		}
		#endregion

		#region Update
		void update_proc(double newValue)
		{
			// Adding period and taking % again keeps the position in [0,period) when the shifted
			// time is negative, since % keeps the sign of its left side. Example: period 2, phase
			// 0.25, time 1 gives 1.5, so 0.75 of the range, 7.5 for 0..10; a shifted time of -0.5
			// also gives 1.5.
			this.Value=new Double((((newValue+period*phase)%period+period)%period)/period*(maximum-minimum)+minimum);
		}
		#endregion

		#region Control
		public override void Connect()
		{
			base.Connect ();
			lock(this)
			{
				if(connected==false)
				{
					pool.Update+=hdlr;
					connected=true;
				}
			}
		}
		public override void Disconnect()
		{
			base.Disconnect ();
			lock(this)
			{
				if(connected==true)
				{
					pool.Update-=hdlr;
					connected=false;
				}
			}
		}
		#endregion

		public double Minimum
		{
			get
			{
				return minimum;
			}
			set
			{
				if(minimum!=value)
				{
					base.Minimum=value;
					minimum=value;
					OnPropertyChanged("Minimum");
				}
			}
		}
		
		public double Maximum
		{
			get
			{
				return maximum;
			}
			set
			{
				if(maximum!=value)
				{
					base.Maximum=value;
					maximum=value;
					OnPropertyChanged("Maximum");
				}
			}
		}

		public double Period
		{
			get
			{
				return period;
			}
			set
			{
				// Periods below 0.01 are raised to 0.01 so update_proc never divides by zero.
				if(value<0.01)value=0.01;
				if(period!=value)
				{
					period=value;
					OnPropertyChanged("Period");
				}
			}
		}
		public double Phase
		{
			get
			{
				return phase;
			}
			set
			{
				if(phase!=value)
				{
					phase=value;
					OnPropertyChanged("Phase");
				}
			}
		}
	}
}
