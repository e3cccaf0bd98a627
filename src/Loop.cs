/*
 * Defines the boundary loop wrapper and eight deferred collections linking loops, edges, vertices,
 * faces, shells and complexes. Each collection holds an owner entity plus an optional start
 * element, which is null when reached through a property, and builds a new enumerator from both on
 * every GetEnumerator call. Enumerator constructors take the owner first and the start element
 * second, even where the fields are declared in the other order. The public typed GetEnumerator
 * serves foreach directly, and the explicit interface versions forward to it.
 */
using System;
using System.Collections.Generic;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;

namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrLoop" ) ]
	public sealed class BoundaryLoop : BrepEntity
	{
		/// <summary>
		/// Reinterprets the inherited native pointer as a loop pointer without checking its type.
		/// </summary>
		unsafe internal ZcBrLoop* GetUnmanagedObject()
		{
			return (ZcBrLoop*)UnmanagedObject.ToPointer();
		}

		internal BoundaryLoop(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// These are the loop-to-edge and loop-to-vertex walks; the Edges and Vertices properties
		/// below make the same calls with a null start.
		/// </summary>
		public LoopEdgeCollection GetEdgesStartingFrom(Edge startFrom)
		{
			return new LoopEdgeCollection(this, startFrom);
		}
		public LoopVertexCollection GetVerticesStartingFrom(Vertex startFrom)
		{
			return new LoopVertexCollection(this, startFrom);
		}
		public LoopEdgeCollection Edges
		{
			get
			{
				return new LoopEdgeCollection(this, null);
			}
		}
		public LoopVertexCollection Vertices
		{
			get
			{
				return new LoopVertexCollection(this, null);
			}
		}
	}

	/// <summary>
	/// Enumerates loops with a vertex as owner; it is built by Vertex.Loops and
	/// Vertex.GetLoopsStartingFrom.
	/// </summary>
	public sealed class VertexLoopCollection : IEnumerable<BoundaryLoop>
	{
		BoundaryLoop m_loop;
		Vertex m_vertex;

		public VertexLoopEnumerator GetEnumerator()
		{
			// The vertex is the owner and goes first; m_loop is the start, possibly null.
			return new VertexLoopEnumerator(m_vertex, m_loop);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		/// <summary>
		/// The generic and non-generic interface versions both return the same concrete enumerator
		/// from the public method.
		/// </summary>
		IEnumerator<BoundaryLoop> System.Collections.Generic.IEnumerable<BoundaryLoop>.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Internal, so only this assembly builds it; arguments are stored without null checks.
		/// </summary>
		internal VertexLoopCollection(Vertex vertex, BoundaryLoop loop)
		{
			m_vertex = vertex;
			m_loop = loop;
		}
	}

	public sealed class VertexEdgeCollection : IEnumerable<Edge>
	{
		Edge m_edge;
		Vertex m_vertex;

		public VertexEdgeEnumerator GetEnumerator()
		{
			// Same owner-first order: the vertex, then the start edge.
			return new VertexEdgeEnumerator(m_vertex, m_edge);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Edge> System.Collections.Generic.IEnumerable<Edge>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal VertexEdgeCollection(Vertex vertex, Edge edge)
		{
			m_vertex = vertex;
			m_edge = edge;
		}
	}

	/// <summary>
	/// Built by Complex.Shells and Complex.GetShellsStartingFrom.
	/// </summary>
	public sealed class ComplexShellCollection : IEnumerable<Shell>
	{
		Complex m_complex;
		Shell m_shell;

		public ComplexShellEnumerator GetEnumerator()
		{
			return new ComplexShellEnumerator(m_complex, m_shell);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Shell> System.Collections.Generic.IEnumerable<Shell>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal ComplexShellCollection(Complex complex, Shell shell)
		{
			m_complex = complex;
			m_shell = shell;
		}
	}

	/// <summary>
	/// Built by Shell.Faces and Shell.GetFacesStartingFrom, with the shell as owner.
	/// </summary>
	public sealed class ShellFaceCollection : IEnumerable<Face>
	{
		Shell m_shell;
		Face m_face;

		public ShellFaceEnumerator GetEnumerator()
		{
			return new ShellFaceEnumerator(m_shell, m_face);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Face> System.Collections.Generic.IEnumerable<Face>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal ShellFaceCollection(Shell shell, Face face)
		{
			m_shell = shell;
			m_face = face;
		}
	}

	/// <summary>
	/// Built by Edge.Loops and Edge.GetLoopsStartingFrom.
	/// </summary>
	public sealed class EdgeLoopCollection : IEnumerable<BoundaryLoop>
	{
		Edge m_edge;
		BoundaryLoop m_loop;

		public EdgeLoopEnumerator GetEnumerator()
		{
			return new EdgeLoopEnumerator(m_edge, m_loop);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<BoundaryLoop> System.Collections.Generic.IEnumerable<BoundaryLoop>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal EdgeLoopCollection(Edge edge, BoundaryLoop loop)
		{
			m_edge = edge;
			m_loop = loop;
		}
	}

	/// <summary>
	/// Built by Face.Loops and Face.GetLoopsStartingFrom.
	/// </summary>
	public sealed class FaceLoopCollection : IEnumerable<BoundaryLoop>
	{
		Face m_face;
		BoundaryLoop m_loop;

		public FaceLoopEnumerator GetEnumerator()
		{
			return new FaceLoopEnumerator(m_face, m_loop);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<BoundaryLoop> System.Collections.Generic.IEnumerable<BoundaryLoop>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal FaceLoopCollection(Face face, BoundaryLoop loop)
		{
			m_face = face;
			m_loop = loop;
		}
	}

	public sealed class LoopEdgeCollection : IEnumerable<Edge>
	{
		Edge m_edge;
		BoundaryLoop m_loop;

		public LoopEdgeEnumerator GetEnumerator()
		{
			// The fields are declared edge first, but the loop owner is passed first to match the
			// enumerator's owner-then-start order.
			return new LoopEdgeEnumerator(m_loop, m_edge);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Edge> System.Collections.Generic.IEnumerable<Edge>.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Parameters are owner then start, matching every other collection constructor here.
		/// </summary>
		internal LoopEdgeCollection(BoundaryLoop loop, Edge edge)
		{
			m_edge = edge;
			m_loop = loop;
		}
	}

	public sealed class LoopVertexCollection : IEnumerable<Vertex>
	{
		Vertex m_vertex;
		BoundaryLoop m_loop;

		public LoopVertexEnumerator GetEnumerator()
		{
			// As with edges, the loop owner goes first and m_vertex, the optional start, goes
			// second.
			return new LoopVertexEnumerator(m_loop, m_vertex);
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		IEnumerator<Vertex> System.Collections.Generic.IEnumerable<Vertex>.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal LoopVertexCollection(BoundaryLoop loop, Vertex vertex)
		{
			m_vertex = vertex;
			m_loop = loop;
		}
	}
}
