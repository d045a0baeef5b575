/*
 * Turns each tick of Services.FastUpdater into a time signal: every EventPool notes when it was
 * created and, on each tick, raises Update with the seconds elapsed since then, so subscribers to
 * different pools see different clocks.
 */
using System;

namespace CyveDex.Servers.Simulate
{
	public class EventPool
	{
		static EventPool systemEventPool = new EventPool();
		public static EventPool SystemEventPool
		{
			get
			{
				return systemEventPool;
			}
		}
		public delegate void UpdateEventHandler(double Value);
		private UpdateEventHandler UpdateEvent;
		public event UpdateEventHandler Update
		{
			// Synchronized locks on the instance, so concurrent += and -= on the delegate field
			// cannot drop a handler.
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				UpdateEvent+=value;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				UpdateEvent-=value;
			}
		}

		DateTime start=DateTime.Now;
		public EventPool()
		{
			Services.FastUpdater.Update+=new Server_Toolkit.Updater.UpdateEventHandler(update_proc);
		}
		private void update_proc()
		{
			TimeSpan ts=DateTime.Now.Subtract(start);
			double time=ts.TotalMilliseconds/1000;

			if(UpdateEvent!=null)UpdateEvent(time);
		}
	}
}
