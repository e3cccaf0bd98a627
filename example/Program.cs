/*
 * Builds a native brep from face loops given as vertex numbers, wraps it with ownership, and
 * prints the element lists a caller can walk, going down from the brep to one complex, shell,
 * face, hole loop, vertex and edge. Each element prints by the name the native side gave it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvnoTec.ZaldeLix.BoundaryRepresentation;
using EvnoTec.ZaldeLix.Runtime;

// Does the host's part: makes a native brep, a cube with a square hole through it, and walks it.
static class Program
{
	static void Main()
	{
		int[][][] faces =
		{
			new[] { new[] { 0, 1, 2, 3 }, new[] { 4, 5, 6, 7 } },
			new[] { new[] { 8, 9, 10, 11 }, new[] { 12, 13, 14, 15 } },
			new[] { new[] { 0, 1, 9, 8 } }, new[] { new[] { 1, 2, 10, 9 } }, new[] { new[] { 2, 3, 11, 10 } }, new[] { new[] { 3, 0, 8, 11 } },
			new[] { new[] { 4, 5, 13, 12 } }, new[] { new[] { 5, 6, 14, 13 } }, new[] { new[] { 6, 7, 15, 14 } }, new[] { new[] { 7, 4, 12, 15 } },
		};
		using (Brep brep = RXObject.Create<Brep>(ZcBrBrep.FromFaces(faces), true))
		{
			Print("brep complexes", brep.Complexes);
			Print("brep shells", brep.Shells);
			Print("brep faces", brep.Faces);
			Print("brep edges", brep.Edges);
			Print("brep vertices", brep.Vertices);
			Complex complex = brep.Complexes.First();
			Print(complex + " shells", complex.Shells);
			Shell shell = complex.Shells.First();
			Print(shell + " faces", shell.Faces);
			Face face = shell.Faces.First();
			Print(face + " loops", face.Loops);
			// The last loop of the first face is f0l1, the hole loop running through v4 to v7.
			BoundaryLoop loop = face.Loops.Last();
			Print(loop + " edges", loop.Edges);
			Print(loop + " vertices", loop.Vertices);
			Vertex vertex = loop.Vertices.First();
			Print(vertex + " edges", vertex.Edges);
			Print(vertex + " loops", vertex.Loops);
			Edge edge = vertex.Edges.First();
			Print(edge + " loops", edge.Loops);
			Face start = brep.Faces.Last();
			// Starting from f9, the walk goes round as f9 f0 f1 and on to f8, so each face still
			// comes once.
			Print("brep faces starting from " + start, brep.GetFacesStartingFrom(start));
		}
	}

	static void Print(string what, IEnumerable<object> elements)
	{
		Console.WriteLine(what + ": " + string.Join(" ", elements));
	}
}
