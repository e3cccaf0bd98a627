/*
 * Checks the brep walks against one solid, a cube with a square hole through it, whose element
 * counts and names follow from the vertex numbers given. Each test builds the brep in a using
 * block, so its native object is deleted at the end, and then compares walks by the names the
 * elements print. The checks cover counts, walking down to loops, starting from a given element,
 * Reset, an empty brep, loop order, and walks across from vertices and edges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvnoTec.ZaldeLix.BoundaryRepresentation;
using EvnoTec.ZaldeLix.Runtime;
using Xunit;

public class WalkTests
{
	// A cube with a square hole through it: the bottom face f0 and the top face f1 have two loops each.
	static readonly int[][][] CubeWithHole =
	{
		new[] { new[] { 0, 1, 2, 3 }, new[] { 4, 5, 6, 7 } },
		new[] { new[] { 8, 9, 10, 11 }, new[] { 12, 13, 14, 15 } },
		new[] { new[] { 0, 1, 9, 8 } }, new[] { new[] { 1, 2, 10, 9 } }, new[] { new[] { 2, 3, 11, 10 } }, new[] { new[] { 3, 0, 8, 11 } },
		new[] { new[] { 4, 5, 13, 12 } }, new[] { new[] { 5, 6, 14, 13 } }, new[] { new[] { 6, 7, 15, 14 } }, new[] { new[] { 7, 4, 12, 15 } },
	};

	// As the host hands a brep over.
	static Brep Make(int[][][] faces)
	{
		return RXObject.Create<Brep>(ZcBrBrep.FromFaces(faces), true);
	}

	static string Names(IEnumerable<object> elements)
	{
		return string.Join(" ", elements);
	}

	// Given the last element, a walk begins with it and goes round to all the others once.
	static void AssertStartsFromLast<T>(IEnumerable<T> all, Func<T, IEnumerable<T>> startingFrom)
	{
		// Rotates the full list's names right by one, so a, b, c becomes c, a, b, which is the
		// order a walk from the last element should give.
		List<string> names = all.Select(element => element.ToString()).ToList();
		names.Insert(0, names[names.Count - 1]);
		names.RemoveAt(names.Count - 1);
		Assert.Equal(names, startingFrom(all.Last()).Select(element => element.ToString()));
	}

	[Fact]
	public void BrepListsCountTheSolid()
	{
		using (Brep brep = Make(CubeWithHole))
		{
			Assert.Single(brep.Complexes);
			Assert.Single(brep.Shells);
			Assert.Equal(10, brep.Faces.Count());
			// The outer box gives twelve edges and the hole's box another twelve, with each shared
			// vertex pair counted once.
			Assert.Equal(24, brep.Edges.Count());
			Assert.Equal(16, brep.Vertices.Count());
		}
	}

	[Fact]
	public void WalkingDownReachesEveryLoopAndItsEdges()
	{
		using (Brep brep = Make(CubeWithHole))
		{
			List<BoundaryLoop> loops = brep.Complexes.Single().Shells.Single().Faces.SelectMany(face => face.Loops).ToList();
			Assert.Equal("f0l0 f0l1 f1l0 f1l1 f2l0 f3l0 f4l0 f5l0 f6l0 f7l0 f8l0 f9l0", Names(loops));
			Assert.All(loops, loop => Assert.Equal(4, loop.Edges.Count()));
		}
	}

	[Fact]
	public void EveryWalkStartsFromTheElementGiven()
	{
		using (Brep brep = Make(CubeWithHole))
		{
			Complex complex = brep.Complexes.First();
			Shell shell = brep.Shells.First();
			Face face = brep.Faces.First();
			BoundaryLoop loop = face.Loops.First();
			Vertex vertex = brep.Vertices.First();
			Edge edge = brep.Edges.First();
			AssertStartsFromLast(brep.Complexes, brep.GetComplexsStartingFrom);
			AssertStartsFromLast(brep.Shells, brep.GetShellsStartingFrom);
			AssertStartsFromLast(brep.Faces, brep.GetFacesStartingFrom);
			AssertStartsFromLast(brep.Edges, brep.GetEdgesStartingFrom);
			AssertStartsFromLast(brep.Vertices, brep.GetVerticesStartingFrom);
			AssertStartsFromLast(complex.Shells, complex.GetShellsStartingFrom);
			AssertStartsFromLast(shell.Faces, shell.GetFacesStartingFrom);
			AssertStartsFromLast(face.Loops, face.GetLoopsStartingFrom);
			AssertStartsFromLast(loop.Edges, loop.GetEdgesStartingFrom);
			AssertStartsFromLast(loop.Vertices, loop.GetVerticesStartingFrom);
			AssertStartsFromLast(vertex.Edges, vertex.GetEdgesStartingFrom);
			AssertStartsFromLast(vertex.Loops, vertex.GetLoopsStartingFrom);
			AssertStartsFromLast(edge.Loops, edge.GetLoopsStartingFrom);
			// A loop of face f9 is not among face f0's loops, so the walk from it is empty rather
			// than starting from f0l0.
			Assert.Empty(face.GetLoopsStartingFrom(brep.Faces.Last().Loops.First()));
		}
	}

	[Fact]
	public void ResetWalksTheSameAgain()
	{
		using (Brep brep = Make(CubeWithHole))
		using (BrepEdgeEnumerator edges = brep.Edges.GetEnumerator())
		{
			List<string> first = new List<string>();
			while (edges.MoveNext())
				first.Add(edges.Current.ToString());
			edges.Reset();
			// Going through the non-generic interface checks that its MoveNext and Current give
			// the same walk as before Reset.
			IEnumerator again = edges;
			foreach (string name in first)
			{
				Assert.True(again.MoveNext());
				Assert.Equal(name, again.Current.ToString());
			}
			Assert.False(again.MoveNext());
			Assert.Equal(24, first.Count);
		}
	}

	[Fact]
	public void BrepWithNoFacesGivesEmptyWalks()
	{
		using (Brep brep = Make(new int[0][][]))
		{
			// With no faces the complex is never linked to the brep, so even Complexes is empty.
			Assert.Empty(brep.Complexes);
			Assert.Empty(brep.Shells);
			Assert.Empty(brep.Faces);
			Assert.Empty(brep.Edges);
			Assert.Empty(brep.Vertices);
		}
	}

	[Fact]
	public void LoopVerticesRunInLoopOrderAsItsEdges()
	{
		using (Brep brep = Make(CubeWithHole))
		{
			BoundaryLoop hole = brep.Faces.First().Loops.Last();
			Assert.Equal("v4 v5 v6 v7", Names(hole.Vertices));
			// The fourth edge joins v7 back to v4 and is named with its smaller number first,
			// e4-7.
			Assert.Equal("e4-5 e5-6 e6-7 e4-7", Names(hole.Edges));
		}
	}

	[Fact]
	public void WalksAcrossTheTopology()
	{
		using (Brep brep = Make(CubeWithHole))
		{
			// Vertices are listed in the order in which they first start a loop side, so index 4
			// is v4, the first vertex of the hole loop.
			Vertex vertex = brep.Vertices.ElementAt(4);
			// v4 meets e4-5 and e4-7 in the hole loop of f0, and e4-12 on the side face f6.
			Assert.Equal("e4-5 e4-7 e4-12", Names(vertex.Edges));
			Assert.Equal("f0l1 f6l0 f9l0", Names(vertex.Loops));
			// Every edge of this closed solid borders exactly two loops.
			Assert.All(brep.Edges, edge => Assert.Equal(2, edge.Loops.Count()));
			Assert.Equal(Names(brep.Faces), Names(brep.Shells.Single().Faces));
		}
	}
}
