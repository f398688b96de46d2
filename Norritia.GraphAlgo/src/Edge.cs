namespace Norritia.GraphAlgo
{
	/// <summary>
	/// Summary description for Edge.
	/// </summary>
	public class Edge
	{
		/// <summary>
		/// Direction matters only in the directed cycle test; every other walk treats the edge as
		/// going both ways.
		/// </summary>
		internal Vertex org;
		internal Vertex dst;
		internal object link ;
		internal bool visited ;
		/// <summary>
		/// Set once the edge has entered the candidate list of the spanning-tree search, so it is
		/// not added again.
		/// </summary>
		internal bool used ;
		internal bool inSpanningTree ;
		internal bool inPathTree ;
		/// <summary>
		/// Default 0; the spanning-tree and shortest-path searches compare this value.
		/// </summary>
		internal int cost ;
		
		internal object tag ;
		
		public Edge()
		{
			org = null ;
			dst = null ;
			link = null;
			visited = false;
			inSpanningTree = false ;
			inPathTree = false ;
			used = false ;
			cost = 0 ;

			tag = null ;
		}
		
		/// <summary>
		/// Gets and sets a custom attribute of the Edge. 
		/// </summary>
		public object Tag
		{
			get{return tag ;}
			set{tag = value;}
		}
		
		/// <summary>
		/// Returns true if this edge is a part of the spanning tree 
		/// if Graph.FindSpanningTree() method has been called.
		/// </summary>
		public bool InSpanningTree
		{
			get{return inSpanningTree ;}
		}		

		/// <summary>
		/// Returns true if this edge is a part of the tree 
		/// with the shortest path 
		/// if Graph.FindShortestPath() method has been called.
		/// </summary>
		public bool InPathTree
		{
			get{return inPathTree ;}
		}		
	}
}
