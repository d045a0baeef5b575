using System.Threading;

namespace Server_Toolkit
{
	/// <summary>
	/// Raises Update again and again at a fixed interval, from the moment it is created. The
	/// ticks come from a thread pool timer, whose threads are background threads, so a program
	/// still ends when its last window closes.
	/// </summary>
	public class Updater
	{
		public delegate void UpdateEventHandler();
		public event UpdateEventHandler Update;

		Timer timer;

		/// <summary>
		/// Starts ticking every interval milliseconds.
		/// </summary>
		public Updater(int interval)
		{
			timer=new Timer(new TimerCallback(tick),null,interval,interval);
		}

		void tick(object state)
		{
			UpdateEventHandler handler=Update;
			if(handler!=null)handler();
		}
	}
}
