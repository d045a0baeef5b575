using System.Collections;

namespace CyveDex
{
	/// <summary>
	/// Objects kept by name, in the order they were added.
	/// </summary>
	public class NamedObjectCollection:IEnumerable
	{
		ArrayList objects=new ArrayList();
		Hashtable names=new Hashtable();

		public void Add(string name, object obj)
		{
			names.Add(name,obj);
			objects.Add(obj);
		}

		/// <summary>
		/// The object added under name, or null where there is none.
		/// </summary>
		public object GetObject(string name)
		{
			return name==null?null:names[name];
		}

		public IEnumerator GetEnumerator()
		{
			return objects.GetEnumerator();
		}
	}
}
