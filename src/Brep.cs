/*
 * Wraps a native brep object and exposes its complexes, edges, faces, shells and vertices as
 * enumerable collections. Each property and each StartingFrom method builds a fresh lightweight
 * collection holding this brep and a start element. The properties pass null as the start, and all
 * walking is left to the enumerator that the collection creates.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;


namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrBrep" ) ]
	public sealed class Brep : BrepEntity
	{
		/// <summary>
		/// Reinterprets the inherited native pointer as a brep pointer with no type check.
		/// </summary>
		unsafe internal ZcBrBrep* GetUnmanagedObject()
		{
			return (ZcBrBrep*)UnmanagedObject.ToPointer();
		}

		internal Brep(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// startFrom is handed unchanged to the collection and then on to its enumerator.
		/// </summary>
		public BrepComplexCollection GetComplexsStartingFrom(Complex startFrom)
		{
			return new BrepComplexCollection(this, startFrom);
		}
		public BrepEdgeCollection GetEdgesStartingFrom(Edge startFrom)
		{
			return new BrepEdgeCollection(this, startFrom);
		}
		public BrepFaceCollection GetFacesStartingFrom(Face startFrom)
		{
			return new BrepFaceCollection(this, startFrom);
		}
		public BrepShellCollection GetShellsStartingFrom(Shell startFrom)
		{
			return new BrepShellCollection(this, startFrom);
		}
		public BrepVertexCollection GetVerticesStartingFrom(Vertex startFrom)
		{
			return new BrepVertexCollection(this, startFrom);
		}

		public BrepComplexCollection Complexes
		{
			get
			{
				return new BrepComplexCollection(this, null);
			}
		}
		public BrepEdgeCollection Edges
		{
			get
			{
				return new BrepEdgeCollection(this, null);
			}
		}
		public BrepFaceCollection Faces
		{
			get
			{
				return new BrepFaceCollection(this, null);
			}
		}
		public BrepShellCollection Shells
		{
			get
			{
				return new BrepShellCollection(this, null);
			}
		}
		public BrepVertexCollection Vertices
		{
			get
			{
				return new BrepVertexCollection(this, null);
			}
		}
	}
}
