/*
 * Simulates a sine channel driven by the shared CommonEventPool.Pool, so it shares one time origin
 * with the sawtooth and triangle channels. Each tick turns elapsed seconds plus phase periods into
 * an angle, maps the sine from -1..1 onto minimum..maximum and publishes it. Connect and
 * Disconnect subscribe once through a flag, and serialization saves period, phase and range.
 */
using System;
using System.Runtime.Serialization;

using CyveDex.Channels;
using CyveDex.Values;
using Double = CyveDex.Values.Double;

namespace CyveDex.Servers.Simulate
{
	[Serializable]
	public class SineWave:NumericChannel,ISerializable
	{
		static EventPool pool=CommonEventPool.Pool;
		EventPool.UpdateEventHandler hdlr;
		bool connected;

		double period=2;
		double phase=0;
		double minimum=0;
		double maximum=1;

		public SineWave()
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
		/// <summary>
		/// Field initializers run before this body, so a missing key, after the message box, leaves
		/// that field and later ones at their defaults; the handler is rebuilt since the default
		/// constructor is not called.
		/// </summary>
		protected SineWave(SerializationInfo info, StreamingContext context):base(info,context)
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

			hdlr=new EventPool.UpdateEventHandler(update_proc);
		}
		#endregion

		#region Update
		void update_proc(double newValue)
		{
			// Example: period 2, phase 0.25, range 0..10: time 0 gives angle 0.5π, sin 1, value
			// 10; time 1 gives 1.5π, sin -1, value 0.
			this.Value=new Double((Math.Sin((newValue+period*phase)*2*Math.PI/period)+1)/2*(maximum-minimum)+minimum);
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
					// The flag keeps repeated Connect calls from adding the handler twice.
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
