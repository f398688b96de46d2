namespace Norritia.GraphAlgo
{
	using System ;
	using System.Collections ;
	using System.ComponentModel ;
	
	/// <summary>
	/// Summary description for Graph.
	/// </summary>
	public class Graph:System.ComponentModel.Component
	{
		/// <summary>
		/// Also the index given to the part currently being filled, so parts are numbered from 1.
		/// </summary>
		private int connectedPartCount ;
		private int biConnectedPartCount ;
		
		private int postOrderNumber ;
		
		/// <summary>
		/// Counts vertices reached by the current walk; loops stop once it reaches the vertex
		/// total.
		/// </summary>
		private int visitedCount ;
		
		/// <summary>
		/// Set only for the first call of each articulation walk so that call can tell it started
		/// at the root.
		/// </summary>
		private bool isRoot ;
		
		private System.Collections.ArrayList aVertices ;
		private System.Collections.ArrayList aEdges ;
		
		/// <summary>
		/// Not cleared by SeparateConnectedParts itself, so repeated calls add roots again.
		/// </summary>
		private System.Collections.ArrayList aConnectedPartRootVertices ;
		
		private System.Collections.ArrayList aArticulationVertices ;
		
		private System.ComponentModel.Container components = null;

		public Graph()
		{
			InitializeComponent();
			Reset() ;
		}
		
		private void Reset()
		{
			postOrderNumber = 0 ;
			connectedPartCount = 0 ;
			biConnectedPartCount = 0 ;
			visitedCount = 0 ;
			isRoot = false ;
			aVertices = new System.Collections.ArrayList() ;
			aEdges = new System.Collections.ArrayList() ;
			aConnectedPartRootVertices = new System.Collections.ArrayList() ;
			aArticulationVertices = new System.Collections.ArrayList() ;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		
		/// <summary>
		/// Returns the collection of all the vertices.
		/// </summary>
		[ 
		Description("Returns the collection of all the vertices."),
		Browsable(false)
		]
		public VerticesCollection Vertices
		{
			// A new wrapper on each call over the same list.
			get{return new VerticesCollection(aVertices) ;}
		}

		/// <summary>
		/// Returns the collection of all the edges.
		/// </summary>
		[
		Description("Returns the collection of all the edges."), 
		Browsable(false)
		]
		public EdgesCollection Edges
		{
			get{return new EdgesCollection(aEdges) ;}
		}
		
		/// <summary>
		/// Adds the vertex to the end of vertices list.
		/// </summary>
		public Vertex AddVertex(object node)
		{
			Vertex v = new Vertex() ;
			v.node = node ;
			aVertices.Add(v) ;
			return v ;
		}
		
		/// <summary>
		/// Creates a new Edge object from org to dst.
		/// </summary>
		/// <returns>The new edge created.</returns>
		public Edge AddEdge(Vertex org, Vertex dst, object link)
		{
			// Null ends give a null result, so the costed overload below throws when it sets the
			// cost.
			if(org==null || dst==null)
			{
				return null ;
			}
			Edge e = new Edge() ;
			e.org = org ;
			e.dst = dst ;
			e.link = link ;
			// The edge is listed on both ends so the undirected walks can reach it from either
			// side.
			org.aEdges.Add(e) ;
			dst.aEdges.Add(e) ;
			aEdges.Add(e) ;
			return e ;
		}
		
		/// <summary>
		/// Creates a new Edge object from org to dst.
		/// </summary>
		/// <returns> The new edge created. </returns>
		public Edge AddEdge(Vertex org, Vertex dst, object link, int cost)
		{
			Edge e = AddEdge(org, dst, link) ;
			e.cost = cost ;
			return e ;
		}
		
		/// <summary>
		/// Returns true if the graph is directed AcyclicGraph.
		/// </summary>
		public bool IsDirectedAcyclicGraph()
		{
			return !IsCycleDirected() ;
		}
		
		/// <summary>
		/// Returns true if the undirected graph is AcyclicGraph.
		/// </summary>
		public bool IsAcyclicGraph()
		{
			// True means no cycle was found.
			bool cyclic = true ;
			ResetGraph() ;
			foreach(Vertex v in aVertices)
			{
				if(!v.visited)
				{
					// Each edge is crossed once, so reaching an already-visited vertex means a
					// second route to it.
					if(DFS2(v))
					{
						cyclic = false ;
						break;
					}
				}
			}
			return cyclic ;
		}
		
		private bool IsCycle(Vertex v)
		{
			ResetGraph() ;
			return DFS2(v) ;
		}
		
		private bool DFS2(Vertex v)
		{
			bool result = false ;
			v.visited = true ;
			foreach(Edge e in v.aEdges)
			{
				if(e.visited)
				{
					continue ;
				}
				e.visited = true ;
				
				Vertex v2 ;
				if(v==e.org)
				{
					v2 = e.dst ;
				}
				else
				{
					v2 = e.org ;
				}
				// Short-circuit keeps the walk from entering a vertex that is already visited.
				result = v2.visited || DFS2(v2) ;
				if(result)
				{
					break;
				}
			}
			return result ;
		}
		
		private bool IsCycleDirected() 
		{
			bool directed_Cyclic = false ;
			ResetGraph() ;
			// Numbers run from 0 upward across all start vertices, giving one ordering for the
			// whole graph.
			postOrderNumber = 0 ;
			foreach(Vertex v in aVertices)
			{
				if(!v.visited)
				{
					DFS(v) ;
				}
			}
			foreach(Vertex v in aVertices)
			{
				foreach(Edge e in v.aEdges)
				{
					// Each edge is checked twice, once from each end, but only its direction
					// matters. The finish order only looks at edges going out of the start vertex,
					// so an edge whose target finished later must point back to a vertex still
					// open on the stack.
					if(e.dst.postOrderNumber > e.org.postOrderNumber)
					{
						directed_Cyclic = true ;
						break;
					}
				}
				if(directed_Cyclic)
				{
					break;
				}
			}
			return directed_Cyclic ;
		}
		
		private void DFS(Vertex v)
		{
			v.visited = true ;
			foreach(Edge e in v.aEdges)
			{
				// Follow only outgoing edges so the walk respects direction.
				if(e.org !=v)
				{
					continue ;
				}
				if(e.visited)
				{
					continue ;
				}
				e.visited = true ;
				Vertex v2 = e.dst ;
				if(!v2.visited)
				{
					DFS(v2) ;
				}
			}
			v.postOrderNumber = postOrderNumber++ ;
		}
		
		/// <summary>
		/// Separate the connected Part of the undirected graph.
		/// <seealso cref="Vertex.ConnectedPart"/>
		/// </summary>
		public void SeparateConnectedParts()
		{
			ResetGraph() ;
			connectedPartCount = 0 ;
			// Each pass starts one new part at the first unvisited vertex, then scans again from
			// the start of the list. An empty graph skips the loop.
			while(visitedCount < aVertices.Count) 
			{
				foreach(Vertex v in aVertices)
				{
					if(!v.visited)
					{
						connectedPartCount++ ;
						aConnectedPartRootVertices.Add(v) ;
						DFS3(v);
						break; // for
					}
				}
			}
		}
		
		private void DFS3(Vertex v)
		{
			v.visited = true ;
			v.connectedPart = connectedPartCount ;
			visitedCount++;
			foreach(Edge e in v.aEdges)
			{
				Vertex v2 ;
				if(v==e.org)
				{
					v2 = e.dst ;
				}
				else
				{
					v2 = e.org ;
				}
				if(!v2.visited)
				{
					DFS3(v2);
				}
			}
		}
		
		/// <summary>
		/// Separate the Articulation Points of the undirected graph.
		/// <seealso cref="Vertex.IsArticulation"/>
		/// </summary>
		public void ArticulationPoints()
		{
			aArticulationVertices.Clear() ;
			aConnectedPartRootVertices.Clear() ;
			SeparateConnectedParts() ;
			ResetGraph() ;
			// One walk per connected part, with numbering restarted at 1 for each part.
			foreach(Vertex v in aConnectedPartRootVertices)
			{
				visitedCount = 0 ;
				isRoot = true ;
				VisitArticulation(v) ;
			}
		}
		
		private int VisitArticulation(Vertex v)
		{
			bool root = isRoot ;
			isRoot = false;
			visitedCount++;
			v.visitOrderVertex = visitedCount ;
			// Lowest discovery number reachable from this subtree through at most one back edge.
			int lowestVisitOrderVertex = v.visitOrderVertex ;
			int countConnectedVertices = 0 ;
			foreach(Edge e in v.aEdges)
			{
				Vertex v2 ;
				if(v==e.org)
				{
					v2 = e.dst ;
				}
				else
				{
					v2 = e.org ;
				}
				if(v2.visitOrderVertex==0)
				{
					countConnectedVertices++;
					int i = VisitArticulation(v2) ;
					if(i<lowestVisitOrderVertex)
					{
						lowestVisitOrderVertex = i ;
					}
					// No way back above v from this child's subtree, so removing v would cut the
					// subtree off. A vertex is listed once, however many subtrees it cuts off.
					if(i>=v.visitOrderVertex && !v.articulation)
					{
						v.articulation = true ;
						aArticulationVertices.Add(v) ;
					}
				}
				else
				{
					// The parent edge counts here too, which cannot lower the value below the
					// parent's own number.
					if(v2.visitOrderVertex<lowestVisitOrderVertex)
					{
						lowestVisitOrderVertex = v2.visitOrderVertex ;
					}
				}
			}
			// In case of the connected part root vertex
			// does not depend on articulation point
			if(root && (countConnectedVertices <= 1))
			{
				v.articulation = false ;
				// Remove takes out only the first copy.
				aArticulationVertices.Remove(v) ;
			}
			return lowestVisitOrderVertex ;
		}

		/// <summary>
		/// Separate the biconnected part of the undirected graph.
		/// <seealso cref="Vertex.BiconnectedPart"/>
		/// </summary>
		public void SeparateBiconnectedParts()
		{
			foreach(Vertex v in aVertices)
			{
				v.visited = false ;
			}
			foreach(Edge e in aEdges)
			{
				e.visited = false ;
			}
			visitedCount = 0 ;
			biConnectedPartCount = 0 ;
			// Articulation vertices belong to no part, so they are left out of the count. The
			// count comes from ArticulationPoints, so it must run first.
			while(visitedCount < aVertices.Count-aArticulationVertices.Count) 
			{
				foreach(Vertex v in aVertices)
				{
					if(!v.articulation)
					{
						if(!v.visited)
						{
							biConnectedPartCount++ ;
							DFS4(v);
							break ; // for
						}
					}
				}
			}
		}
		
		private void DFS4(Vertex v)
		{
			visitedCount++ ;
			v.visited = true ;
			v.biConnectedPart = biConnectedPartCount ;
			foreach(Edge e in v.aEdges)
			{
				Vertex v2 ;
				if(v==e.org)
				{
					v2 = e.dst ;
				}
				else
				{
					v2 = e.org ;
				}
				if(!v2.articulation)
				{
					if(!v2.visited)
					{
						DFS4(v2) ;
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the spanning tree. 
		/// <param name="root"> root vertex </param>
		/// <seealso cref="Edge.InSpanningTree"/>
		/// </summary>
		public void FindSpanningTree(Vertex root)
		{
			if(root == null)
			{
				return ;
			}
			ResetGraph() ;
			// Candidate edges that touch the tree; an edge whose far end is already in the tree is
			// dropped when scanned.
			System.Collections.ArrayList a = new System.Collections.ArrayList() ;
			root.marked = true ;
			Vertex v = root ;
			while(true)
			{
				Edge e ;
				foreach(Edge f in v.aEdges)
				{
					if(!f.used)
					{
						a.Add(f) ;
						f.used = true;
					}
				}
				int minIndex = -1 ;
				int min = int.MaxValue ;
				for(int i=0; i<a.Count; )
				{
					e = (Edge)a[i] ;
					Vertex v2 ;
					if(e.org.marked)
					{
						v2 = e.dst ;
					}
					else
					{
						v2 = e.org ;
					}
					if(v2.marked)
					{
						a.RemoveAt(i);
						continue ;
					}
					if(e.cost < min)
					{
						minIndex = i ;
						min = e.cost ;
						// v is updated together with the minimum, so it ends up as the outside end
						// of the cheapest edge.
						v = v2 ;
					}
					i++ ;
				}
				// No edge leaves the tree, so only the root's connected part is covered.
				if(minIndex < 0)
				{
					// Spaning tree finished
					return ;
				}
				e = (Edge)a[minIndex] ;
				e.inSpanningTree = true ;
				a.RemoveAt(minIndex) ;
				// The next pass adds the new vertex's edges to the candidates.
				v.marked = true ;
			}
		}
		
		/// <summary>
		/// To find the spanning tree by the minimal cost. 
		/// <param name="root"> root vertex </param>
		/// </summary>
		public void FindShortestPath(Vertex root)
		{
			if(root == null)
			{
				return ;
			}
			ResetGraph() ;
			System.Collections.ArrayList a = new System.Collections.ArrayList() ;
			a.Add(root) ;
			root.dist = 0 ;
			root.inEdge = null ;
			// Costs are assumed non-negative; the first vertex taken from the list is treated as
			// final.
			int dist = 0 ;
			while (a.Count > 0)
			{
				// Search by the smallest dist
				int minimum = int.MaxValue ;
				int minIndex = -1 ;
				for (int i=0; i<a.Count; i++)
				{
					dist = ((Vertex)a[i]).dist ;
					if(dist < minimum)
					{
						minIndex = i ;
						minimum = dist ;
					}
				}
				Vertex v = (Vertex)a[minIndex] ;
				a.RemoveAt(minIndex) ;
				// Marked as still in the list instead of finished, so a vertex already taken can
				// be added again through a later relaxation.
				v.status = ShortedPathStatus.NowInList ;
				foreach(Edge e in v.aEdges)
				{
					Vertex vx ;			// the vertex on the opposit side
					if(v==e.org)
					{
						vx = e.dst ;
					}
					else
					{
						vx = e.org ;
					}
					if(vx.status == ShortedPathStatus.NotInList)
					{
						// Add new vertex to the list
						a.Add(vx) ;
						vx.status = ShortedPathStatus.NowInList ;
						// Example: a minimum of 3 plus an edge cost of 4 gives a distance of 7.
						vx.dist = minimum + e.cost ;
						vx.inEdge = e ;
					}
					else if(vx.status == ShortedPathStatus.NowInList)
					{
						dist = minimum + e.cost ; 
						// If a shorter path is being found,
						// Update the path.
						if(dist < vx.dist)
						{
							vx.dist = dist ;
							vx.inEdge = e ;
						}
					}
				}
			}
			// Each reached vertex marks its incoming edge, so the marked edges form a tree rooted
			// at root.
			foreach(Vertex v in aVertices)
			{
				if(v.inEdge != null)
				{
					v.inEdge.inPathTree = true ;
				}
			}
		}
		
		/// <summary>
		/// Does not reset postOrderNumber, dist, connectedPart or biConnectedPart.
		/// </summary>
		private void ResetGraph()
		{
			visitedCount = 0 ;
			foreach(Vertex v in aVertices)
			{
				v.visited = false ;
				v.articulation = false ;
				v.visitOrderVertex = 0 ;
				v.marked = false ;
				v.status = ShortedPathStatus.NotInList ;
				v.inEdge = null ;
			}
			foreach(Edge e in aEdges)
			{
				e.visited = false ;
				e.used = false ;
				e.inSpanningTree = false ;
				e.inPathTree = false ;
			}
		}
		
	}
}
