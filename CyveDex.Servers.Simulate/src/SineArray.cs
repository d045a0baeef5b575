/*
 * Simulates an array channel: on each tick of its own static EventPool it fills noOfElements sine
 * samples, each delayed by a further phaseOffset of a period, and publishes them as one
 * DoubleArray. Each sample maps the sine from -1..1 onto minimum..maximum. Connect and Disconnect
 * subscribe once through a flag, and serialization saves period, phase, range, offset and element
 * count.
 */
using System;
using System.Runtime.Serialization;

using CyveDex.Values;
using CyveDex.Channels;

namespace CyveDex.Servers.Simulate
{
	[Serializable]
	public class SineArray:NumericChannel,ISerializable
	{
		/// <summary>
		/// This pool is separate from CommonEventPool.Pool, so its elapsed time starts from its own
		/// creation rather than the shared one.
		/// </summary>
		static EventPool pool=new EventPool();
		EventPool.UpdateEventHandler hdlr;
		bool connected;

		double period=2;
		double phase=0;
		double minimum=0;
		double maximum=1;
		double phaseOffset=0.01;
		int noOfElements=1;
		public SineArray()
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
			info.AddValue("PhaseOffset",phaseOffset);
			info.AddValue("NoOfElements",noOfElements);
		}
		protected SineArray(SerializationInfo info, StreamingContext context):base(info,context)
		{
			try
			{
				period=info.GetDouble("Period");
				phase=info.GetDouble("Phase");
				minimum=info.GetDouble("Minimum");
				maximum=info.GetDouble("Maximum");
				phaseOffset=info.GetDouble("PhaseOffset");
				// A missing key shows the message box and leaves that field and those read after
				// it at their defaults.
				noOfElements=info.GetInt32("NoOfElements");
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
			// Convert.ToUInt32 throws OverflowException for a negative count, so such a count
			// fails the update; zero gives an empty array.
			double[] data = new double[System.Convert.ToUInt32(noOfElements)];
			for(int n=0;n<noOfElements;n++)
			{
				// Example: period 2, phase 0, phaseOffset 0.25, time 0: element 0 has sin 0,
				// giving the midpoint; element 1 has angle 0.5π, sin 1, giving maximum.
				data[n]=((Math.Sin((newValue+period*(phase+phaseOffset*n))*2*Math.PI/period))+1)/2*(maximum-minimum)+minimum;
			}
			this.Value=new DoubleArray(data);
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
				if(value<0.01)value=0.01;
				if(period!=value)
				{
					period=value;
					OnPropertyChanged("Period");
				}
			}
		}
		public int NoOfElements
		{
			get
			{
				return noOfElements;
			}
			set
			{
				// Any count is accepted here; it only takes effect, or fails, at the next update.
				if(noOfElements!=value)
				{
					noOfElements=value;
					OnPropertyChanged("NoOfElements");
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
		public double PhaseOffset
		{
			get
			{
				return phaseOffset;
			}
			set
			{
				if(phaseOffset!=value)
				{
					phaseOffset=value;
					OnPropertyChanged("PhaseOffset");
				}
			}
		}
	}
}
