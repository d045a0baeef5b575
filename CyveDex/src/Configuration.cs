using CyveDex.Channels;

namespace CyveDex
{
	/// <summary>
	/// The channels and other objects of a program, found by name.
	/// </summary>
	public class Configuration
	{
		NamedObjectCollection children=new NamedObjectCollection();

		public NamedObjectCollection Children
		{
			get
			{
				return children;
			}
		}

		/// <summary>
		/// Connects every child that is a channel.
		/// </summary>
		public void Connect()
		{
			foreach(object child in children)
			{
				Channel channel=child as Channel;
				if(channel!=null)channel.Connect();
			}
		}
	}
}
