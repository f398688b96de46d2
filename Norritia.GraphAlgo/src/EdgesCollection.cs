/*
 * Gives read access to a Graph's edge list. The Edges property wraps the graph's own ArrayList,
 * not a copy, so edges added later through AddEdge appear in an existing collection. Enumeration,
 * CopyTo and IndexOf pass straight through, and the indexer casts items back to Edge.
 */
namespace Norritia.GraphAlgo
{
	using System ;
	
	/// <summary>
	/// Summary description for EdgesCollection.
	/// </summary>
	public class EdgesCollection:System.Collections.ICollection
	{
		
		private System.Collections.ArrayList arrayList ;
		
		private EdgesCollection()
		{
		}
		
		internal EdgesCollection(System.Collections.ArrayList a)
		{
			arrayList = a ;
		}

// ICollection methods

		public bool IsFixedSize
		{
			get{return false;}
		}
		
		public bool IsReadOnly
		{
			get{return false;}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return arrayList.GetEnumerator() ;
		}
		
		public bool IsSynchronized
		{
			get{return arrayList.IsSynchronized;}
		}
		
		public object SyncRoot
		{
			get{return arrayList.SyncRoot;}			
		}
		
		public void CopyTo(Array array, int arrayIndex)
		{
			arrayList.CopyTo(array, arrayIndex);			
		}
		
		public Edge this[int index]
		{
		
			get
			{
				// With Count 3, index 3 fails because 3 > 2; on an empty collection every index
				// fails, since Count-1 is -1.
				if (index<0 || index>Count-1)
				{
					throw new System.IndexOutOfRangeException() ;
				}
				return (Edge)arrayList[index] ;
			}
		
		}
		
		public int Count
		{
			get 
			{
				return arrayList.Count ;
			}
		}
		
		public int IndexOf(object o)
		{
			return arrayList.IndexOf(o) ;
		}
		
		private bool Contains(object o)
		{
			return arrayList.Contains(o) ;
		}
		
	}
}
