/*
 * Gives managed enumerators over a native brep's topology. Each one asks the native side for a
 * traverser over one owner's elements of one kind, from an optional start element, and passes true
 * so that the enumerator owns that traverser. MoveNext and Reset drive the traverser's Done, Next
 * and Restart. Each read of Current wraps the traverser's current element as a new managed object
 * through the shared GetCurrent.
 */
using EvnoTec.ZaldeLix.Runtime;

namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	public abstract partial class EnumeratorBase
	{
		/// <summary>
		/// When set, the next MoveNext reads the traverser where it stands instead of advancing it
		/// first, so the element at step zero is not skipped.
		/// </summary>
		bool m_bBeforeFirst;

		protected abstract object IEnumeratorCurrent
		{
			get;
		}
		object System.Collections.IEnumerator.Current
		{
			get
			{
				return IEnumeratorCurrent;
			}
		}

		/// <summary>
		/// Advances unless a Reset came just before, then reports whether the traverser still has
		/// an element: over n elements this gives true n times, and over none it gives false at
		/// once.
		/// </summary>
		unsafe public bool MoveNext()
		{
			if (m_bBeforeFirst)
				m_bBeforeFirst = false;
			else
				GetUnmanagedObject()->Next();
			return !GetUnmanagedObject()->Done();
		}
		/// <summary>
		/// Restart puts the traverser's step back to zero. Without the flag, the next MoveNext
		/// would step to one and lose the first element.
		/// </summary>
		unsafe public void Reset()
		{
			GetUnmanagedObject()->Restart();
			m_bBeforeFirst = true;
		}

		/// <summary>
		/// A null start element becomes a null native pointer, which the traverser takes as
		/// beginning at the owner's first element.
		/// </summary>
		unsafe internal static ZcBrEntity* Start(BrepEntity startFrom)
		{
			return startFrom == null ? null : startFrom.GetUnmanagedObject();
		}
		/// <summary>
		/// Each call builds a new native object for the current element and a new wrapper that owns
		/// it, so two reads of Current give two distinct wrappers over the same element.
		/// </summary>
		unsafe internal T GetCurrent<T>() where T : RXObject
		{
			return RXObject.Create<T>(GetUnmanagedObject()->Current(), true);
		}
	}

	public sealed partial class BrepComplexEnumerator
	{
		/// <summary>
		/// Walks the complexes of this brep from the given one. A complex the brep does not hold
		/// gives an empty walk, not one from the first.
		/// </summary>
		unsafe internal BrepComplexEnumerator(Brep brep, Complex complex) : base(ZcBrTraverser.Create<ZcBrComplex>(brep.GetUnmanagedObject(), Start(complex)), true)
		{
		}

		public Complex Current
		{
			get
			{
				return GetCurrent<Complex>();
			}
		}
	}

	public sealed partial class BrepEdgeEnumerator
	{
		unsafe internal BrepEdgeEnumerator(Brep brep, Edge edge) : base(ZcBrTraverser.Create<ZcBrEdge>(brep.GetUnmanagedObject(), Start(edge)), true)
		{
		}

		public Edge Current
		{
			get
			{
				return GetCurrent<Edge>();
			}
		}
	}

	public sealed partial class BrepFaceEnumerator
	{
		unsafe internal BrepFaceEnumerator(Brep brep, Face face) : base(ZcBrTraverser.Create<ZcBrFace>(brep.GetUnmanagedObject(), Start(face)), true)
		{
		}

		public Face Current
		{
			get
			{
				return GetCurrent<Face>();
			}
		}
	}

	public sealed partial class BrepShellEnumerator
	{
		unsafe internal BrepShellEnumerator(Brep brep, Shell shell) : base(ZcBrTraverser.Create<ZcBrShell>(brep.GetUnmanagedObject(), Start(shell)), true)
		{
		}

		public Shell Current
		{
			get
			{
				return GetCurrent<Shell>();
			}
		}
	}

	public sealed partial class BrepVertexEnumerator
	{
		unsafe internal BrepVertexEnumerator(Brep brep, Vertex vertex) : base(ZcBrTraverser.Create<ZcBrVertex>(brep.GetUnmanagedObject(), Start(vertex)), true)
		{
		}

		public Vertex Current
		{
			get
			{
				return GetCurrent<Vertex>();
			}
		}
	}

	public sealed partial class VertexLoopEnumerator
	{
		unsafe internal VertexLoopEnumerator(Vertex vertex, BoundaryLoop loop) : base(ZcBrTraverser.Create<ZcBrLoop>(vertex.GetUnmanagedObject(), Start(loop)), true)
		{
		}

		public BoundaryLoop Current
		{
			get
			{
				return GetCurrent<BoundaryLoop>();
			}
		}
	}

	public sealed partial class VertexEdgeEnumerator
	{
		unsafe internal VertexEdgeEnumerator(Vertex vertex, Edge edge) : base(ZcBrTraverser.Create<ZcBrEdge>(vertex.GetUnmanagedObject(), Start(edge)), true)
		{
		}

		public Edge Current
		{
			get
			{
				return GetCurrent<Edge>();
			}
		}
	}

	public sealed partial class ComplexShellEnumerator
	{
		unsafe internal ComplexShellEnumerator(Complex complex, Shell shell) : base(ZcBrTraverser.Create<ZcBrShell>(complex.GetUnmanagedObject(), Start(shell)), true)
		{
		}

		public Shell Current
		{
			get
			{
				return GetCurrent<Shell>();
			}
		}
	}

	public sealed partial class EdgeLoopEnumerator
	{
		unsafe internal EdgeLoopEnumerator(Edge edge, BoundaryLoop loop) : base(ZcBrTraverser.Create<ZcBrLoop>(edge.GetUnmanagedObject(), Start(loop)), true)
		{
		}

		public BoundaryLoop Current
		{
			get
			{
				return GetCurrent<BoundaryLoop>();
			}
		}
	}

	public sealed partial class FaceLoopEnumerator
	{
		unsafe internal FaceLoopEnumerator(Face face, BoundaryLoop loop) : base(ZcBrTraverser.Create<ZcBrLoop>(face.GetUnmanagedObject(), Start(loop)), true)
		{
		}

		public BoundaryLoop Current
		{
			get
			{
				return GetCurrent<BoundaryLoop>();
			}
		}
	}

	public sealed partial class LoopEdgeEnumerator
	{
		/// <summary>
		/// Edges come in the order in which the loop's vertex pairs were linked, so for the hole
		/// loop v4 v5 v6 v7 that is e4-5 e5-6 e6-7 e4-7.
		/// </summary>
		unsafe internal LoopEdgeEnumerator(BoundaryLoop loop, Edge edge) : base(ZcBrTraverser.Create<ZcBrEdge>(loop.GetUnmanagedObject(), Start(edge)), true)
		{
		}

		public Edge Current
		{
			get
			{
				return GetCurrent<Edge>();
			}
		}
	}

	public sealed partial class LoopVertexEnumerator
	{
		unsafe internal LoopVertexEnumerator(BoundaryLoop loop, Vertex vertex) : base(ZcBrTraverser.Create<ZcBrVertex>(loop.GetUnmanagedObject(), Start(vertex)), true)
		{
		}

		public Vertex Current
		{
			get
			{
				return GetCurrent<Vertex>();
			}
		}
	}

	public sealed partial class ShellFaceEnumerator
	{
		unsafe internal ShellFaceEnumerator(Shell shell, Face face) : base(ZcBrTraverser.Create<ZcBrFace>(shell.GetUnmanagedObject(), Start(face)), true)
		{
		}

		public Face Current
		{
			get
			{
				return GetCurrent<Face>();
			}
		}

		/// <summary>
		/// Lets code that holds this enumerator as a non-generic IEnumerator read the current face.
		/// </summary>
		protected sealed override object IEnumeratorCurrent
		{
			get { return Current; }
		}
	}
}
