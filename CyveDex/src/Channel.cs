using System;
using System.ComponentModel;

using CyveDex.Values;

namespace CyveDex.Channels
{
	/// <summary>
	/// A named source of values. Setting Value tells every listener through PropertyChanged
	/// with the name "Value".
	/// </summary>
	[Serializable]
	public class Channel:INotifyPropertyChanged
	{
		[field:NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		Value value=new CyveDex.Values.Double(0);

		public Value Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value=value;
				OnPropertyChanged("Value");
			}
		}

		/// <summary>
		/// Starts the channel producing values. A plain channel has nothing to start.
		/// </summary>
		public virtual void Connect()
		{
		}

		/// <summary>
		/// Stops the channel producing values.
		/// </summary>
		public virtual void Disconnect()
		{
		}

		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler=PropertyChanged;
			if(handler!=null)handler(this,new PropertyChangedEventArgs(propertyName));
		}
	}
}
