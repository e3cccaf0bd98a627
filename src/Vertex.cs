/*
 * Wraps a native vertex and exposes two walks from it, one over edges and one over boundary loops.
 * Each property or StartingFrom method makes a new collection with this vertex as owner. The
 * properties pass null as the start, and the methods pass the caller's element unchanged.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;


namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrVertex" ) ]
	public sealed class Vertex : BrepEntity
	{
		unsafe internal ZcBrVertex* GetUnmanagedObject()
		{
			return (ZcBrVertex*)UnmanagedObject.ToPointer();
		}

		internal Vertex(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public VertexLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
		{
			return new VertexLoopCollection(this, startFrom);
		}
		public VertexEdgeCollection GetEdgesStartingFrom(Edge startFrom)
		{
			return new VertexEdgeCollection(this, startFrom);
		}

		public VertexEdgeCollection Edges
		{
			get
			{
				return new VertexEdgeCollection(this, null);
			}
		}
		public VertexLoopCollection Loops
		{
			get
			{
				return new VertexLoopCollection(this, null);
			}
		}
	}
}
