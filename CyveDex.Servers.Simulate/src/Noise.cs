/*
 * Simulates a noise channel: each tick of its own static EventPool sets Value to a random number
 * between minimum and maximum, ignoring the elapsed time passed in. Connect and Disconnect add and
 * remove one stored handler, guarded by a flag, and serialization saves and restores the range.
 */
using System;
using System.Runtime.Serialization;

using CyveDex.Channels;
using CyveDex.Values;
using Double = CyveDex.Values.Double;

namespace CyveDex.Servers.Simulate
{
	[Serializable]
	public class Noise:NumericChannel,ISerializable
	{
		static EventPool pool=new EventPool();
		EventPool.UpdateEventHandler hdlr;
		bool connected;

		double minimum=0;
		double maximum=1;

		/// <summary>
		/// Seeding from a new Guid's hash gives each instance its own seed, so instances created
		/// together don't repeat one sequence.
		/// </summary>
		Random random=new Random(Guid.NewGuid().GetHashCode());

		public Noise()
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
			info.AddValue("Minimum",minimum);
			info.AddValue("Maximum",maximum);

		}
		/// <summary>
		/// Field initializers still run here, so a missing key, after the message box, leaves that
		/// field and any read after it at their defaults.
		/// </summary>
		protected Noise(SerializationInfo info, StreamingContext context):base(info,context)
		{
			try
			{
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
			// NextDouble lies in [0,1), so minimum 0, maximum 10 and a draw of 0.25 give 2.5, and
			// maximum itself is never produced.
			this.Value=new Double(random.NextDouble()*(maximum-minimum)+minimum);
		}
		#endregion

		#region Control
		public override void Connect()
		{
			base.Connect ();
			lock(this)
			{
				// The flag stops a second Connect from subscribing twice, which would run
				// update_proc twice per tick.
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
	}
}
