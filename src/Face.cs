/*
 * Wraps a native face and exposes its boundary loops through a FaceLoopCollection made fresh on
 * each access; Loops passes null as the start loop, and GetLoopsStartingFrom passes the caller's.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;


namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrFace" ) ]
	public sealed class Face : BrepEntity
	{
		unsafe internal ZcBrFace* GetUnmanagedObject()
		{
			return (ZcBrFace*)UnmanagedObject.ToPointer();
		}

		internal Face(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public FaceLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
		{
			return new FaceLoopCollection(this, startFrom);
		}
		public FaceLoopCollection Loops
		{
			get
			{
				return new FaceLoopCollection(this, null);
			}
		}
	}
}
