namespace Norritia.GraphAlgo
{
	/// <summary>
	/// Summary description for Vertex.
	/// </summary>
	public class Vertex
	{
		/// <summary>
		/// Every edge touching this vertex, whichever end it is on, so a self-loop appears twice.
		/// </summary>
		internal System.Collections.ArrayList aEdges ;
		/// <summary>
		/// Order in which the directed walk finished this vertex; lower means finished earlier.
		/// </summary>
		internal int postOrderNumber ;
		/// <summary>
		/// Discovery order starting at 1 within a connected part; 0 means not reached yet, which
		/// the articulation search relies on.
		/// </summary>
		internal int visitOrderVertex ;
		internal bool visited ;
		internal bool marked ;
		internal bool articulation ;

		internal object node ;
		
		internal int connectedPart ;
		internal int biConnectedPart ;
		
		internal object tag ;
		
		/// <summary>
		/// Best path cost found so far from the start vertex; only meaningful after
		/// FindShortestPath.
		/// </summary>
		internal int dist ;
		internal ShortedPathStatus status ;
		/// <summary>
		/// Edge through which the best path reaches this vertex; null for the start vertex and for
		/// unreached vertices.
		/// </summary>
		internal Edge inEdge ;
		
		public Vertex()
		{
			aEdges = new System.Collections.ArrayList() ;
			postOrderNumber = 0 ;
			connectedPart = 0 ;
			biConnectedPart = 0 ;
			visitOrderVertex = 0 ;
			visited = false ;
			marked = false ;
			articulation = false ;
			node = null ;
			tag = null ;
			dist = 0;
			status = ShortedPathStatus.NotInList ;
			inEdge = null ;
		}		
		
		/// <summary>
		/// Returns the Connected Part index
		/// if Graph.SeparateConnectedParts() method has been called.
		/// It returns 0 otherwise. 
		/// </summary>
		public int ConnectedPart
		{
			get{return connectedPart ;}
		}
		
		/// <summary>
		/// Returns the BiConnected Part index
		/// if Graph.SeparateBiconnectedParts() method has been called.
		/// It returns 0 otherwise. 
		/// </summary>
		public int BiconnectedPart
		{
			get{return biConnectedPart ;}
		}
		
		/// <summary>
		/// Returns true if this vertex is an articulation vertex.
		/// </summary>
		public bool IsArticulation
		{
			get{return articulation ;}
		}
		
		/// <summary>
		/// Gets and sets a custom attribute of the Vertex. 
		/// </summary>
		public object Tag
		{
			get{return tag ;}
			set{tag = value;}
		}
		
	}
}
