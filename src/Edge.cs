/*
 * Wraps a native edge and exposes its boundary loops through an EdgeLoopCollection; Loops passes a
 * null start, and GetLoopsStartingFrom passes the caller's loop.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;

namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrEdge" ) ]
	public sealed class Edge : BrepEntity
	{
		/// <summary>
		/// Unchecked cast of the inherited native pointer.
		/// </summary>
		unsafe internal ZcBrEdge* GetUnmanagedObject()
		{
			return (ZcBrEdge*)UnmanagedObject.ToPointer();
		}

		internal Edge(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public EdgeLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
		{
			return new EdgeLoopCollection(this, startFrom);
		}
		public EdgeLoopCollection Loops
		{
			get
			{
				return new EdgeLoopCollection(this, null);
			}
		}
	}
}
