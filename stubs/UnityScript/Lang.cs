// Stand-in for UnityScript.Lang, the runtime library of Unity's JavaScript, which no registry serves:
// the dynamic Array and the enumerator helpers that the scripts converted from it call.
using System;
using System.Collections;
using System.Linq;

namespace UnityScript.Lang
{
	/// <summary>A list of any values that grows as items are added.</summary>
	public class Array : CollectionBase
	{
		public Array() { }
		public Array(IEnumerable items) { foreach (object o in items) InnerList.Add(o); }

		public object this[int index] { get { return InnerList[index]; } set { InnerList[index] = value; } }
		public int length { get { return InnerList.Count; } }
		public void Add(object value) { InnerList.Add(value); }
		public int Push(object value) { InnerList.Add(value); return InnerList.Count; }

		/// <summary>A typed copy, e.g. ToBuiltin(typeof(Node)) gives a Node[].</summary>
		public System.Array ToBuiltin(Type type)
		{
			System.Array result = System.Array.CreateInstance(type, InnerList.Count);
			InnerList.CopyTo(result, 0);
			return result;
		}

		/// <summary>RuntimeServices.Coerce finds this to turn ANode.sortedNeighbourNodes' Node[] entries into an Array: AGrid search needs it.</summary>
		public static implicit operator Array(System.Array items) { return new Array(items); }

		public override string ToString() { return string.Join(",", InnerList.Cast<object>()); }
	}

	public static class UnityRuntimeServices
	{
		/// <summary>Walks a list, keeping its place so that Update can write back the element it stands on.</summary>
		class ListEnumerator : IEnumerator
		{
			internal readonly IList list;
			internal int index = -1;
			public ListEnumerator(IList list) { this.list = list; }
			public object Current { get { return list[index]; } }
			public bool MoveNext() { return ++index < list.Count; }
			public void Reset() { index = -1; }
		}

		public static IEnumerator GetEnumerator(object obj)
		{
			IList list = obj as IList;
			if (list != null) return new ListEnumerator(list);
			return ((IEnumerable)obj).GetEnumerator();
		}

		public static void Update(IEnumerator e, object newValue)
		{
			ListEnumerator walk = e as ListEnumerator;
			if (walk != null && !walk.list.IsReadOnly) walk.list[walk.index] = newValue;
		}
	}
}
