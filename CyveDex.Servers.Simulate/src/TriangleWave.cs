/*
 * Simulates a triangle channel on the shared CommonEventPool.Pool: each tick maps elapsed seconds,
 * shifted by phase periods, to a position that climbs from minimum to maximum over the first half
 * period and falls back over the second. Connect and Disconnect subscribe once through a flag, and
 * serialization saves period, phase and range.
 */
using System;
using System.Runtime.Serialization;

using CyveDex.Values;
using Double = CyveDex.Values.Double;
using CyveDex.Channels;

namespace CyveDex.Servers.Simulate
{
	[Serializable]
	public class TriangleWave:NumericChannel,ISerializable
	{
		static EventPool pool=CommonEventPool.Pool;
		EventPool.UpdateEventHandler hdlr;
		bool connected;

		double period=2;
		double phase=0;
		double minimum=0;
		double maximum=1;

		public TriangleWave()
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
		protected TriangleWave(SerializationInfo info, StreamingContext context):base(info,context)
		{
			try
			{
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

			// Rebuilt here because the default constructor, which otherwise creates it, does not
			// run during deserialization.
			hdlr=new EventPool.UpdateEventHandler(update_proc);
		}
		#endregion

		#region Update
		void update_proc(double newValue)
		{
			// The double % keeps the position in [0,2) for negative shifted times; values above 1
			// are folded back, so position runs 0 to 1 and back to 0. Example: period 2, phase 0,
			// time 1.5: 1.5/2*2 = 1.5, folded to 0.5, giving 5 for range 0..10.
			double position=(((newValue+period*phase)%period+period)%period)/period*2;
			if(position>1)position=2-position;
			this.Value=new Double(position*(maximum-minimum)+minimum);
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
					// Sets both the base range and the field update_proc reads.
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
				// Periods below 0.01 become 0.01, keeping update_proc from dividing by zero; e.g.
				// 0 or -3 becomes 0.01.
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
