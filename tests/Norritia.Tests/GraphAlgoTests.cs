/*
 * Builds a small weighted graph and runs the graph algorithms on it: shortest path, spanning tree,
 * and articulation points with biconnected parts. Results are read back from flags the algorithms
 * set on edges and vertices, and each edge's Tag maps it back to its name in Costs.
 */
using System.Collections.Generic;
using Norritia.GraphAlgo;
using Xunit;

namespace Norritia.Tests
{
	public class GraphAlgoTests
	{
		/// <summary>
		/// Each key names an edge by the letters of its two end vertices; the value is the edge's
		/// cost.
		/// </summary>
		static readonly Dictionary<string, int> Costs = new Dictionary<string, int>
		{
			{ "ab", 1 }, { "bc", 2 }, { "ac", 5 }, { "cd", 1 }, { "ef", 1 },
		};

		// a-b-c-d with a dearer shortcut a-c, and e-f apart from the rest.
		static Graph Diagram(out Dictionary<char, Vertex> v)
		{
			Graph g = new Graph();
			v = new Dictionary<char, Vertex>();
			foreach (char name in "abcdef") v[name] = g.AddVertex(name);
			foreach (var edge in Costs)
				g.AddEdge(v[edge.Key[0]], v[edge.Key[1]], edge.Key, edge.Value).Tag = edge.Key;
			return g;
		}

		static List<string> PathTree(string root)
		{
			Dictionary<char, Vertex> v;
			Graph g = Diagram(out v);
			g.FindShortestPath(v[root[0]]);
			var marked = new List<string>();
			foreach (Edge e in g.Edges)
				if (e.InPathTree) marked.Add((string)e.Tag);
			return marked;
		}

		[Fact]
		public void ShortestPathFollowsTheCheapestEdges()
		{
			List<string> tree = PathTree("a");
			// a to d costs ab + bc + cd = 4; the shortcut a-c (5) is dearer than ab + bc (3).
			Assert.Equal(new[] { "ab", "bc", "cd" }, tree);
			int cost = 0;
			foreach (string e in tree) cost += Costs[e];
			Assert.Equal(4, cost);
		}

		[Fact]
		public void AnUnreachableVertexGetsNoPath()
		{
			// e and f share no edge with a–d, so a run from a never reaches ef, and a run from e
			// marks only ef.
			Assert.DoesNotContain("ef", PathTree("a"));
			Assert.Equal(new[] { "ef" }, PathTree("e"));
		}

		[Fact]
		public void ASecondRunFromAnotherRootForgetsTheFirst()
		{
			Dictionary<char, Vertex> v;
			Graph g = Diagram(out v);
			g.FindSpanningTree(v['a']);
			// The run from e must clear the flags left by the run from a; otherwise ab, bc and cd
			// would still be marked.
			g.FindSpanningTree(v['e']);
			foreach (Edge e in g.Edges)
				Assert.Equal((string)e.Tag == "ef", e.InSpanningTree);
			g.FindShortestPath(v['a']);
			g.FindShortestPath(v['e']);
			foreach (Edge e in g.Edges)
				Assert.Equal((string)e.Tag == "ef", e.InPathTree);
		}

		[Fact]
		public void AnArticulationThatCutsOffTwoSubtreesLeavesEveryOtherVertexInAPart()
		{
			// r - x, x - y, x - z: x cuts off both y and z.
			Graph g = new Graph();
			Vertex r = g.AddVertex("r"), x = g.AddVertex("x"), y = g.AddVertex("y"), z = g.AddVertex("z");
			g.AddEdge(r, x, null);
			g.AddEdge(x, y, null);
			g.AddEdge(x, z, null);
			g.ArticulationPoints();
			g.SeparateBiconnectedParts();
			Assert.True(x.IsArticulation);
			Assert.False(r.IsArticulation);
			// r, y and z must each get a different part number, and none of them may be left at 0.
			var parts = new HashSet<int> { r.BiconnectedPart, y.BiconnectedPart, z.BiconnectedPart };
			Assert.Equal(3, parts.Count);
			Assert.DoesNotContain(0, parts);
		}
	}
}
