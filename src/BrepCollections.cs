/*
 * Five thin IEnumerable wrappers, one per brep element type, each storing a brep and an optional
 * start element. Enumeration is deferred: nothing is read until GetEnumerator runs, and each call
 * builds a new typed enumerator from those two fields, so one collection can be walked many times.
 * The public GetEnumerator returns the concrete enumerator type, which foreach binds to directly,
 * while both explicit interface versions forward to it for LINQ and non-generic callers.
 */
using System.Collections.Generic;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;

namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	public sealed class BrepComplexCollection : IEnumerable<Complex>
	{
		/// <summary>
		/// Set once in the constructor and never changed; m_complex is null when the collection
		/// comes from Brep.Complexes.
		/// </summary>
		Brep m_brep;
		Complex m_complex;

		public BrepComplexEnumerator GetEnumerator()
		{
			// A new enumerator per call keeps separate foreach loops from sharing a position.
			return new BrepComplexEnumerator(m_brep, m_complex);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Complex> System.Collections.Generic.IEnumerable<Complex>.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as Brep, can build one; neither argument
		/// is checked for null here.
		/// </summary>
		internal BrepComplexCollection(Brep brep, Complex complex)
		{
			m_brep = brep;
			m_complex = complex;
		}
	}

	/// <summary>
	/// Follows the same pattern as the complex collection; m_edge becomes the enumerator's start
	/// edge.
	/// </summary>
	public sealed class BrepEdgeCollection : IEnumerable<Edge>
	{
		Brep m_brep;
		Edge m_edge;

		public BrepEdgeEnumerator GetEnumerator()
		{
			return new BrepEdgeEnumerator(m_brep, m_edge);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Edge> System.Collections.Generic.IEnumerable<Edge>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal BrepEdgeCollection(Brep brep, Edge edge)
		{
			m_brep = brep;
			m_edge = edge;
		}
	}

	public sealed class BrepFaceCollection : IEnumerable<Face>
	{
		Brep m_brep;
		Face m_face;

		public BrepFaceEnumerator GetEnumerator()
		{
			return new BrepFaceEnumerator(m_brep, m_face);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Face> System.Collections.Generic.IEnumerable<Face>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal BrepFaceCollection(Brep brep, Face face)
		{
			m_brep = brep;
			m_face = face;
		}
	}

	public sealed class BrepShellCollection : IEnumerable<Shell>
	{
		Brep m_brep;
		Shell m_shell;

		public BrepShellEnumerator GetEnumerator()
		{
			return new BrepShellEnumerator(m_brep, m_shell);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Shell> System.Collections.Generic.IEnumerable<Shell>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal BrepShellCollection(Brep brep, Shell shell)
		{
			m_brep = brep;
			m_shell = shell;
		}
	}

	public sealed class BrepVertexCollection : IEnumerable<Vertex>
	{
		Brep m_brep;
		Vertex m_vertex;

		public BrepVertexEnumerator GetEnumerator()
		{
			return new BrepVertexEnumerator(m_brep, m_vertex);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Vertex> System.Collections.Generic.IEnumerable<Vertex>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal BrepVertexCollection(Brep brep, Vertex vertex)
		{
			m_brep = brep;
			m_vertex = vertex;
		}
	}
}
